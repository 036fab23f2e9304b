namespace mixerdev1004se
{
    /// <summary>
    /// 視窗類別實作
    /// <para>更新日期：2012/04/06</para>
    /// </summary>
    public partial class FormFirmwareUpdate
    {
        public FormFirmwareUpdate()
        {
	        try
	        {
		        this.InitializeComponent();

                this.FWFilePath = new string[2]{
                    "$App\\Firmware\\MixerModular_Flash.GFF",
                    ""
                };

  		        /*強制SA模式，當更新時，會將Modular先切換至SA模式後，送指令給DSP執行韌體更新*/
		        this.ForceSAMode = true ;
		        this.TimerCounter = 0 ;

                this.ChipUpdate = new mixerchip0002.MX0002ChipFWUpdate();
                comboBoxFWUpdatePackageSize.SelectedIndex = 4;                      // 1024

                this.ChipUpdate.OpenFile(FWFilePath[0]);
                this.textBoxFWUpdateDescription.Text = this.ChipUpdate.GetFileFWDescript();

                //----------------------------------------                
                this.PanelPageNumber = 2;
                this.PanelPageArray = new System.Windows.Forms.Panel[this.PanelPageNumber];
                this.PanelPageArray[0] = panelVersionDescription;                   //韌體版本描述
                this.PanelPageArray[1] = panelFWUpdate;                             //韌體更新進行中

                panelConfigure.Visible = false;
                this.PanelPage = 0;
                this.UpdatePanelPageState();
            }
            catch (System.Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// 釋放所使用的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            try
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListView listViewFWUpdateModular;
            System.ComponentModel.ComponentResourceManager resources;
            listViewFWUpdateModular = new System.Windows.Forms.ListView();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmwareUpdate));
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Mixer Modular", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Mixer Unit 1", System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "V 1.30.1", System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(136)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "V 1.30.2"),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "")}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mixer Unit 2",
            "V 1.30.1",
            "V 1.30.2",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mixer Unit 3",
            "V 1.30.1",
            "V 1.30.2",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mixer Unit 4",
            "V 1.30.1",
            "V 1.30.2",
            ""}, -1);
            this.columnModular = new System.Windows.Forms.ColumnHeader();
            this.columnCVersion = new System.Windows.Forms.ColumnHeader();
            this.columnUVersion = new System.Windows.Forms.ColumnHeader();
            this.columnUpdate = new System.Windows.Forms.ColumnHeader();
            this.buttonFWUpdateVersion = new System.Windows.Forms.Button();
            this.labelFWUpdateProcessingValue = new System.Windows.Forms.Label();
            this.labelFWUpdateStepValue = new System.Windows.Forms.Label();
            this.labelFWUpdateProcessing = new System.Windows.Forms.Label();
            this.labelFWUpdateStep = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelFWUpdateDescription = new System.Windows.Forms.Label();
            this.checkBoxFWUpdateConfirm = new System.Windows.Forms.CheckBox();
            this.labelFWUpdateTimeValue = new System.Windows.Forms.Label();
            this.comboBoxFWUpdatePackageSize = new System.Windows.Forms.ComboBox();
            this.labelFWUpdateString = new System.Windows.Forms.Label();
            this.labelFWUpdateTime = new System.Windows.Forms.Label();
            this.labelFWUpdatePackageSize = new System.Windows.Forms.Label();
            this.textBoxFWUpdateDescription = new System.Windows.Forms.TextBox();
            this.timerFWUpdate = new System.Windows.Forms.Timer(this.components);
            this.bkgworkerFWUpdate = new System.ComponentModel.BackgroundWorker();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl = new System.Windows.Forms.Panel();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.panelVersionDescription = new System.Windows.Forms.Panel();
            this.panelFWUpdate = new System.Windows.Forms.Panel();
            this.buttonFWUpdate = new System.Windows.Forms.Button();
            this.panelConfigure = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonFactoryReset = new System.Windows.Forms.Button();
            this.progressBarConfigure = new System.Windows.Forms.ProgressBar();
            this.textBoxConfigure = new System.Windows.Forms.TextBox();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelControl.SuspendLayout();
            this.panelVersionDescription.SuspendLayout();
            this.panelFWUpdate.SuspendLayout();
            this.panelConfigure.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewFWUpdateModular
            // 
            listViewFWUpdateModular.CheckBoxes = true;
            listViewFWUpdateModular.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnModular,
            this.columnCVersion,
            this.columnUVersion,
            this.columnUpdate});
            listViewGroup1.Header = "Mixer Modular";
            listViewGroup1.Name = "listViewMixer";
            listViewFWUpdateModular.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.listViewFWUpdateModular = listViewFWUpdateModular;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.Group = listViewGroup1;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.Group = listViewGroup1;
            listViewItem4.StateImageIndex = 0;
            listViewFWUpdateModular.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            listViewFWUpdateModular.LabelWrap = false;
            listViewFWUpdateModular.Location = new System.Drawing.Point(15, 11);
            listViewFWUpdateModular.Name = "listViewFWUpdateModular";
            listViewFWUpdateModular.Scrollable = false;
            listViewFWUpdateModular.Size = new System.Drawing.Size(423, 131);
            listViewFWUpdateModular.TabIndex = 37;
            listViewFWUpdateModular.UseCompatibleStateImageBehavior = false;
            listViewFWUpdateModular.View = System.Windows.Forms.View.Details;
            listViewFWUpdateModular.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewFWUpdateModular_ItemChecked);
            listViewFWUpdateModular.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewFWUpdateModular_ItemCheck);
            listViewFWUpdateModular.Click += new System.EventHandler(this.listViewFWUpdateModular_Click);
            // 
            // columnModular
            // 
            this.columnModular.Text = "Modular";
            this.columnModular.Width = 100;
            // 
            // columnCVersion
            // 
            this.columnCVersion.Text = "Current Version";
            this.columnCVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCVersion.Width = 100;
            // 
            // columnUVersion
            // 
            this.columnUVersion.Text = "Update Version";
            this.columnUVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnUVersion.Width = 100;
            // 
            // columnUpdate
            // 
            this.columnUpdate.Text = "Update";
            this.columnUpdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnUpdate.Width = 118;
            // 
            // buttonFWUpdateVersion
            // 
            this.buttonFWUpdateVersion.Location = new System.Drawing.Point(10, 7);
            this.buttonFWUpdateVersion.Name = "buttonFWUpdateVersion";
            this.buttonFWUpdateVersion.Size = new System.Drawing.Size(100, 23);
            this.buttonFWUpdateVersion.TabIndex = 54;
            this.buttonFWUpdateVersion.Text = "Ver. Detect";
            this.buttonFWUpdateVersion.UseVisualStyleBackColor = true;
            this.buttonFWUpdateVersion.Visible = false;
            this.buttonFWUpdateVersion.Click += new System.EventHandler(this.buttonFWUpdateVersion_Click);
            // 
            // labelFWUpdateProcessingValue
            // 
            this.labelFWUpdateProcessingValue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateProcessingValue.Location = new System.Drawing.Point(320, 192);
            this.labelFWUpdateProcessingValue.Name = "labelFWUpdateProcessingValue";
            this.labelFWUpdateProcessingValue.Size = new System.Drawing.Size(118, 12);
            this.labelFWUpdateProcessingValue.TabIndex = 51;
            this.labelFWUpdateProcessingValue.Text = "6555555/655555";
            this.labelFWUpdateProcessingValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFWUpdateStepValue
            // 
            this.labelFWUpdateStepValue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateStepValue.Location = new System.Drawing.Point(322, 150);
            this.labelFWUpdateStepValue.Name = "labelFWUpdateStepValue";
            this.labelFWUpdateStepValue.Size = new System.Drawing.Size(116, 12);
            this.labelFWUpdateStepValue.TabIndex = 50;
            this.labelFWUpdateStepValue.Text = "1 / 6";
            this.labelFWUpdateStepValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFWUpdateProcessing
            // 
            this.labelFWUpdateProcessing.AutoSize = true;
            this.labelFWUpdateProcessing.Location = new System.Drawing.Point(13, 192);
            this.labelFWUpdateProcessing.Name = "labelFWUpdateProcessing";
            this.labelFWUpdateProcessing.Size = new System.Drawing.Size(140, 12);
            this.labelFWUpdateProcessing.TabIndex = 49;
            this.labelFWUpdateProcessing.Text = "Firmware Update Processing:";
            // 
            // labelFWUpdateStep
            // 
            this.labelFWUpdateStep.AutoSize = true;
            this.labelFWUpdateStep.Location = new System.Drawing.Point(13, 150);
            this.labelFWUpdateStep.Name = "labelFWUpdateStep";
            this.labelFWUpdateStep.Size = new System.Drawing.Size(111, 12);
            this.labelFWUpdateStep.TabIndex = 48;
            this.labelFWUpdateStep.Text = "Firmware Update Step:";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(15, 207);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(423, 18);
            this.progressBar2.TabIndex = 47;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 165);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(423, 18);
            this.progressBar1.TabIndex = 46;
            // 
            // labelFWUpdateDescription
            // 
            this.labelFWUpdateDescription.AutoSize = true;
            this.labelFWUpdateDescription.Location = new System.Drawing.Point(12, 11);
            this.labelFWUpdateDescription.Name = "labelFWUpdateDescription";
            this.labelFWUpdateDescription.Size = new System.Drawing.Size(100, 12);
            this.labelFWUpdateDescription.TabIndex = 45;
            this.labelFWUpdateDescription.Text = "Version Description:";
            // 
            // checkBoxFWUpdateConfirm
            // 
            this.checkBoxFWUpdateConfirm.AutoSize = true;
            this.checkBoxFWUpdateConfirm.Location = new System.Drawing.Point(15, 270);
            this.checkBoxFWUpdateConfirm.Name = "checkBoxFWUpdateConfirm";
            this.checkBoxFWUpdateConfirm.Size = new System.Drawing.Size(208, 16);
            this.checkBoxFWUpdateConfirm.TabIndex = 44;
            this.checkBoxFWUpdateConfirm.Text = "Check to confirm the firmware version.";
            this.checkBoxFWUpdateConfirm.UseVisualStyleBackColor = true;
            this.checkBoxFWUpdateConfirm.CheckedChanged += new System.EventHandler(this.checkBoxFWUpdateConfirm_CheckedChanged);
            // 
            // labelFWUpdateTimeValue
            // 
            this.labelFWUpdateTimeValue.AutoSize = true;
            this.labelFWUpdateTimeValue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateTimeValue.Location = new System.Drawing.Point(401, 231);
            this.labelFWUpdateTimeValue.Name = "labelFWUpdateTimeValue";
            this.labelFWUpdateTimeValue.Size = new System.Drawing.Size(37, 12);
            this.labelFWUpdateTimeValue.TabIndex = 43;
            this.labelFWUpdateTimeValue.Text = "00:00";
            // 
            // comboBoxFWUpdatePackageSize
            // 
            this.comboBoxFWUpdatePackageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFWUpdatePackageSize.FormattingEnabled = true;
            this.comboBoxFWUpdatePackageSize.Items.AddRange(new object[] {
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096"});
            this.comboBoxFWUpdatePackageSize.Location = new System.Drawing.Point(364, 266);
            this.comboBoxFWUpdatePackageSize.Name = "comboBoxFWUpdatePackageSize";
            this.comboBoxFWUpdatePackageSize.Size = new System.Drawing.Size(77, 20);
            this.comboBoxFWUpdatePackageSize.TabIndex = 42;
            // 
            // labelFWUpdateString
            // 
            this.labelFWUpdateString.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateString.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelFWUpdateString.Location = new System.Drawing.Point(14, 228);
            this.labelFWUpdateString.Name = "labelFWUpdateString";
            this.labelFWUpdateString.Size = new System.Drawing.Size(203, 18);
            this.labelFWUpdateString.TabIndex = 41;
            this.labelFWUpdateString.Text = "Wait for update..";
            this.labelFWUpdateString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFWUpdateTime
            // 
            this.labelFWUpdateTime.AutoSize = true;
            this.labelFWUpdateTime.Location = new System.Drawing.Point(322, 231);
            this.labelFWUpdateTime.Name = "labelFWUpdateTime";
            this.labelFWUpdateTime.Size = new System.Drawing.Size(68, 12);
            this.labelFWUpdateTime.TabIndex = 40;
            this.labelFWUpdateTime.Text = "Update Time:";
            // 
            // labelFWUpdatePackageSize
            // 
            this.labelFWUpdatePackageSize.AutoSize = true;
            this.labelFWUpdatePackageSize.Location = new System.Drawing.Point(262, 271);
            this.labelFWUpdatePackageSize.Name = "labelFWUpdatePackageSize";
            this.labelFWUpdatePackageSize.Size = new System.Drawing.Size(96, 12);
            this.labelFWUpdatePackageSize.TabIndex = 39;
            this.labelFWUpdatePackageSize.Text = "Package Size(byte):";
            // 
            // textBoxFWUpdateDescription
            // 
            this.textBoxFWUpdateDescription.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFWUpdateDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFWUpdateDescription.Location = new System.Drawing.Point(12, 26);
            this.textBoxFWUpdateDescription.Multiline = true;
            this.textBoxFWUpdateDescription.Name = "textBoxFWUpdateDescription";
            this.textBoxFWUpdateDescription.ReadOnly = true;
            this.textBoxFWUpdateDescription.Size = new System.Drawing.Size(429, 234);
            this.textBoxFWUpdateDescription.TabIndex = 38;
            // 
            // timerFWUpdate
            // 
            this.timerFWUpdate.Interval = 1000;
            this.timerFWUpdate.Tick += new System.EventHandler(this.timerFWUpdate_Tick);
            // 
            // bkgworkerFWUpdate
            // 
            this.bkgworkerFWUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgworkerFWUpdate_DoWork);
            this.bkgworkerFWUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgworkerFWUpdate_RunWorkerCompleted);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.Controls.Add(this.labelDescription);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.pictureBoxTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(450, 70);
            this.panelTitle.TabIndex = 55;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(31, 33);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(247, 12);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Please follow the steps to update the mixer modulars";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(205, 13);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Firmware Update - Mixer Modular";
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxTitle.BackgroundImage")));
            this.pictureBoxTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxTitle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxTitle.Location = new System.Drawing.Point(360, 0);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(90, 70);
            this.pictureBoxTitle.TabIndex = 0;
            this.pictureBoxTitle.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 364);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(450, 40);
            this.tableLayoutPanel1.TabIndex = 87;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.buttonPrevious);
            this.panelControl.Controls.Add(this.buttonNext);
            this.panelControl.Controls.Add(this.buttonFWUpdateVersion);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(5, 5);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(440, 30);
            this.panelControl.TabIndex = 0;
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Location = new System.Drawing.Point(277, 7);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevious.TabIndex = 56;
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(358, 7);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 55;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panelVersionDescription
            // 
            this.panelVersionDescription.Controls.Add(this.textBoxFWUpdateDescription);
            this.panelVersionDescription.Controls.Add(this.labelFWUpdatePackageSize);
            this.panelVersionDescription.Controls.Add(this.checkBoxFWUpdateConfirm);
            this.panelVersionDescription.Controls.Add(this.comboBoxFWUpdatePackageSize);
            this.panelVersionDescription.Controls.Add(this.labelFWUpdateDescription);
            this.panelVersionDescription.Location = new System.Drawing.Point(0, 70);
            this.panelVersionDescription.Name = "panelVersionDescription";
            this.panelVersionDescription.Size = new System.Drawing.Size(450, 294);
            this.panelVersionDescription.TabIndex = 88;
            // 
            // panelFWUpdate
            // 
            this.panelFWUpdate.Controls.Add(this.buttonFWUpdate);
            this.panelFWUpdate.Controls.Add(listViewFWUpdateModular);
            this.panelFWUpdate.Controls.Add(this.progressBar1);
            this.panelFWUpdate.Controls.Add(this.progressBar2);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateStep);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateProcessing);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateStepValue);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateTime);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateTimeValue);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateProcessingValue);
            this.panelFWUpdate.Controls.Add(this.labelFWUpdateString);
            this.panelFWUpdate.Location = new System.Drawing.Point(0, 70);
            this.panelFWUpdate.Name = "panelFWUpdate";
            this.panelFWUpdate.Size = new System.Drawing.Size(450, 294);
            this.panelFWUpdate.TabIndex = 89;
            // 
            // buttonFWUpdate
            // 
            this.buttonFWUpdate.Location = new System.Drawing.Point(363, 260);
            this.buttonFWUpdate.Name = "buttonFWUpdate";
            this.buttonFWUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonFWUpdate.TabIndex = 52;
            this.buttonFWUpdate.Text = "Update";
            this.buttonFWUpdate.UseVisualStyleBackColor = true;
            this.buttonFWUpdate.Click += new System.EventHandler(this.buttonFWUpdate_Click_1);
            // 
            // panelConfigure
            // 
            this.panelConfigure.Controls.Add(this.label1);
            this.panelConfigure.Controls.Add(this.buttonFactoryReset);
            this.panelConfigure.Controls.Add(this.progressBarConfigure);
            this.panelConfigure.Controls.Add(this.textBoxConfigure);
            this.panelConfigure.Location = new System.Drawing.Point(0, 70);
            this.panelConfigure.Name = "panelConfigure";
            this.panelConfigure.Size = new System.Drawing.Size(450, 294);
            this.panelConfigure.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(297, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "Please click the \"Factory Reset\" button to configure the device.";
            // 
            // buttonFactoryReset
            // 
            this.buttonFactoryReset.Location = new System.Drawing.Point(338, 260);
            this.buttonFactoryReset.Name = "buttonFactoryReset";
            this.buttonFactoryReset.Size = new System.Drawing.Size(100, 23);
            this.buttonFactoryReset.TabIndex = 2;
            this.buttonFactoryReset.Text = "Factory Reset";
            this.buttonFactoryReset.UseVisualStyleBackColor = true;
            this.buttonFactoryReset.Click += new System.EventHandler(this.buttonFactoryReset_Click);
            // 
            // progressBarConfigure
            // 
            this.progressBarConfigure.Location = new System.Drawing.Point(12, 241);
            this.progressBarConfigure.Name = "progressBarConfigure";
            this.progressBarConfigure.Size = new System.Drawing.Size(426, 13);
            this.progressBarConfigure.TabIndex = 1;
            this.progressBarConfigure.Click += new System.EventHandler(this.progressBarConfigure_Click);
            // 
            // textBoxConfigure
            // 
            this.textBoxConfigure.Location = new System.Drawing.Point(12, 26);
            this.textBoxConfigure.Multiline = true;
            this.textBoxConfigure.Name = "textBoxConfigure";
            this.textBoxConfigure.Size = new System.Drawing.Size(426, 209);
            this.textBoxConfigure.TabIndex = 0;
            // 
            // FormFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 404);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelVersionDescription);
            this.Controls.Add(this.panelFWUpdate);
            this.Controls.Add(this.panelConfigure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Firmware Update - Mixer Modular";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelControl.ResumeLayout(false);
            this.panelVersionDescription.ResumeLayout(false);
            this.panelVersionDescription.PerformLayout();
            this.panelFWUpdate.ResumeLayout(false);
            this.panelFWUpdate.PerformLayout();
            this.panelConfigure.ResumeLayout(false);
            this.panelConfigure.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel[] PanelPageArray;
        private byte PanelPageNumber;
        private byte PanelPage;

        /*強制SA模式，當更新時，會將Modular先切換至SA模式後，送指令給DSP執行韌體更新*/
        private bool ForceSAMode;
                
        private uint TimerCounter;
        private string[] FWFilePath;

        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBoxTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelControl;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Panel panelVersionDescription;
        private System.Windows.Forms.Panel panelFWUpdate;
        private System.Windows.Forms.Panel panelConfigure;
        private System.Windows.Forms.TextBox textBoxConfigure;
        private System.Windows.Forms.ProgressBar progressBarConfigure;
        private System.Windows.Forms.Button buttonFWUpdate;
        private System.Windows.Forms.Button buttonFactoryReset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listViewFWUpdateModular;
        private System.Windows.Forms.Button buttonFWUpdateVersion;
        private System.Windows.Forms.Label labelFWUpdateProcessingValue;
        private System.Windows.Forms.Label labelFWUpdateStepValue;
        private System.Windows.Forms.Label labelFWUpdateProcessing;
        private System.Windows.Forms.Label labelFWUpdateStep;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelFWUpdateDescription;
        private System.Windows.Forms.CheckBox checkBoxFWUpdateConfirm;
        private System.Windows.Forms.Label labelFWUpdateTimeValue;
        private System.Windows.Forms.ComboBox comboBoxFWUpdatePackageSize;
        private System.Windows.Forms.Label labelFWUpdateString;
        private System.Windows.Forms.Label labelFWUpdateTime;
        private System.Windows.Forms.Label labelFWUpdatePackageSize;
        private System.Windows.Forms.TextBox textBoxFWUpdateDescription;
        private System.Windows.Forms.ColumnHeader columnModular;
        private System.Windows.Forms.ColumnHeader columnCVersion;
        private System.Windows.Forms.ColumnHeader columnUVersion;
        private System.Windows.Forms.ColumnHeader columnUpdate;
        private System.Windows.Forms.Timer timerFWUpdate;
        private System.ComponentModel.BackgroundWorker bkgworkerFWUpdate;

        // 控件容器
        private System.ComponentModel.IContainer components = null;
        
        // 晶片韌體更新基礎類別
        private mixerchip0002.MX0002ChipFWUpdate ChipUpdate;
        }
}
