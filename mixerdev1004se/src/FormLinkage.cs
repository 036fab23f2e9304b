/*
 * Runs a fixed-size dialog with three panels stacked at the same spot, switched by a toolbar on
 * the left: port and device scanning with per-module actions, firmware update of up to four mixer
 * modules, and an empty test panel. Scanning probes each serial port through the shared
 * DeviceCtrl.pConnector and stores the results in ScanPortArrayData, which the tree is then built
 * from; the connector's port and DIP switch ID are restored at the end. Firmware update runs on a
 * BackgroundWorker. DoWork selects each checked module, calls ExecuteFirmwareUpdate to run the
 * staged chip protocol through ChipUpdate, and posts progress to the controls via InvokeUI, while
 * a one-second timer shows elapsed time. Handlers that talk to the device wrap their work in
 * FormLinkageCommandStart and FormLinkageCommandEnd, and the latter refreshes whichever panel is
 * checked. UIChangeRefreshFlag is raised while code refills controls, so change handlers and
 * command starts ignore those changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using mixerchip0002;

namespace mixerdev1004se
{
	public class FormLinkage : mixerdev1004seBaseForm
	{
		/// <summary>
		/// Elapsed seconds of the current firmware update. It is reset to 0 on each start and
		/// advanced by timerFWUpdate_Tick.
		/// </summary>
		private uint TimerCounter;

		/// <summary>
		/// Stage captions for the firmware update. Its length sets progressBar1.Maximum, and
		/// progressBar1.Value-1 indexes into it.
		/// </summary>
		private string[] UpdateString=null;
		/// <summary>
		/// Overall status texts. Index 0 is shown as each module starts, and index 2 is shown when
		/// the worker ends with an exception.
		/// </summary>
		private string[] UpdateString1=null;
		/// <summary>
		/// Firmware image paths. Of these, DoWork opens only element 0.
		/// </summary>
		private string[] FWFilePath=null;
		/// <summary>
		/// Loaded from files in the constructor and shared by the port button and the four module
		/// picture boxes.
		/// </summary>
		private Image image_ok;
		private Image image_fail;
		private System.Windows.Forms.TreeView treeViewInformation;
		private System.Windows.Forms.ImageList imageListInfo;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtnScanLinkage;
        private System.Windows.Forms.ToolStripButton toolStripBtnFirmwareUpdate;
        private System.Windows.Forms.ToolStripButton toolStripBtnDeviceTest;
        private Panel panelScanLinkage;
        private Button buttonDeviceScan;
        private GroupBox groupBox3;
        private Button buttonDevExecute;
        private Panel panelFirmwareUpdate;
        private Panel panelDeviceTest;
        private ColumnHeader columnModular;
        private ColumnHeader columnCVersion;
        private ColumnHeader columnUVersion;
        private System.ComponentModel.BackgroundWorker bkgWorkerFWUpdate;
        private Button buttonFWUpdate;
        private Label labelFWUpdateProcessingValue;
        private Label labelFWUpdateStepValue;
        private Label labelFWUpdateProcessing;
        private Label labelFWUpdateStep;
        private ProgressBar progressBar2;
        private ProgressBar progressBar1;
        private Label labelFWUpdateDescription;
        private CheckBox checkBoxFWUpdateConfirm;
        private Label labelFWUpdateTimeValue;
        private ComboBox comboBoxFWUpdatePackageSize;
        private Label labelFWUpdateString;
        private Label labelFWUpdateTime;
        private Label labelFWUpdatePackageSize;
        private TextBox textBoxFWUpdateDescription;
        private ColumnHeader columnUpdate;
        private Label labelFWUpdateModular;
        private System.ComponentModel.IContainer components;
        private Button buttonFWUpdateVersion;
        private TableLayoutPanel tableLayoutPanel3;
        private Timer timerFWUpdate;
        private RadioButton radioButtonEnModular4;
        private RadioButton radioButtonEnModular3;
        private RadioButton radioButtonEnModular2;
        private RadioButton radioButtonEnModular1;
        private GroupBox groupBox1;
        private ComboBox comboBoxDeviceID;
        private ComboBox comboBoxComPort;
        private Label label10;
        private Label label1;
        private Label label12;
        private ProgressBar progressBarScan;
        private PictureBox pictureBoxModular1;
        private PictureBox pictureBoxModular2;
        private PictureBox pictureBoxModular3;
        private TextBox textBoxDeviceState;
        private Label label6;
        private bool UIChangeRefreshFlag;
        private bool ForceSAMode;
        /// <summary>
        /// One entry per system port name from the most recent scan. Each entry holds whether the
        /// port could be opened and, per device ID, the module presence flags.
        /// </summary>
        private MixerDev1004SE_SerialPortData[] ScanPortArrayData=null;
        private RadioButton radioButtonDevConfigure;
        private RadioButton radioButtonDevFactoryReset;
        private RadioButton radioButtonDevLinkage;
        private Label label2;
        private Label label3;
        private Button buttonComport;
        private PictureBox pictureBoxModular4;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label8;
        private ListView plistViewFWUpdateModular;
        /// <summary>
        /// Update engine. buttonFWUpdate_Click hands it the shared connector and package size, and
        /// DoWork opens the image in it before the modules are updated.
        /// </summary>
        private MX0002ChipFWUpdate ChipUpdate=null;
		
		/// <summary>
		/// Builds the controls first, then sets up the update engine, stage texts, package size
		/// default and status images.
		/// </summary>
		public FormLinkage()
		{
			try
			{

				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
                UIChangeRefreshFlag = false;
				ChipUpdate=new MX0002ChipFWUpdate();
				FWFilePath=new string[]{"$App\\FW_MixerModular.GFF",
										"$App\\Firmware\\Mode2.GFF"};

				UpdateString=new string[]
				{"Reset Mixer Chip",
				 "Force Firmware Update Mode" ,
				 "Debug on...",
				 "Reset...",
				 "Write ram data...",
				 "Run...",
				 "Erase flash data...",
				 "Write flash data...",
				};

				UpdateString1=new string[]
				{
					"Wait for update...",
					"Update successful!",
					"Update failed!"
				};
				TimerCounter=0;
				ForceSAMode=true;
				
				// Index 4 selects "1024" from the list that InitializeComponent filled, so this
				// line must stay after that call.
				comboBoxFWUpdatePackageSize.SelectedIndex=4;
				jrdresxLib.FileToolConverter myToolFile;
				myToolFile=new jrdresxLib.FileToolConverter();
				// The path is resolved through FileToolConverter before loading. If the file is
				// missing, Image.FromFile throws, and the catch below disposes the form.
				this.image_ok = System.Drawing.Image.FromFile(myToolFile.ProcessAppPath("$App\\Resource\\PortOpen.gif"));
				this.image_fail = System.Drawing.Image.FromFile(myToolFile.ProcessAppPath("$App\\Resource\\PortClose.gif"));

			}
			catch
			{
				// The partly built form is disposed before the exception is rethrown, so controls
				// created before the failure are released.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// The designer component container is released only on an explicit dispose. The finally
		/// block makes sure base disposal still runs if releasing the container throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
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

			}
			else
			{
				base.Dispose(false);
			}

		}
		
		
		/// <summary>
		/// Designer layout. The four list items are the module rows, which later code addresses by
		/// index 0..3 through subitem 1 (current version) and subitem 3 (result); their sample
		/// version texts are overwritten at run time. All three toolbar buttons share one Click
		/// handler.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Mixer Modular", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Mixer Unit 1", System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "V 1.30.1", System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(136)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "V 2.48.4"),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "")}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mixer Unit 2",
            "V 2.48.4",
            "V 2.48.4",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mixer Unit 3",
            "V 2.48.4",
            "V 2.48.4",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Mixer Unit 4",
            "V 2.48.4",
            "V 2.48.4",
            ""}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLinkage));
            this.plistViewFWUpdateModular = new System.Windows.Forms.ListView();
            this.columnModular = new System.Windows.Forms.ColumnHeader();
            this.columnCVersion = new System.Windows.Forms.ColumnHeader();
            this.columnUVersion = new System.Windows.Forms.ColumnHeader();
            this.columnUpdate = new System.Windows.Forms.ColumnHeader();
            this.treeViewInformation = new System.Windows.Forms.TreeView();
            this.imageListInfo = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnScanLinkage = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnFirmwareUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDeviceTest = new System.Windows.Forms.ToolStripButton();
            this.panelScanLinkage = new System.Windows.Forms.Panel();
            this.buttonComport = new System.Windows.Forms.Button();
            this.textBoxDeviceState = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.progressBarScan = new System.Windows.Forms.ProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxDeviceID = new System.Windows.Forms.ComboBox();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonEnModular1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEnModular4 = new System.Windows.Forms.RadioButton();
            this.radioButtonEnModular2 = new System.Windows.Forms.RadioButton();
            this.radioButtonEnModular3 = new System.Windows.Forms.RadioButton();
            this.buttonDeviceScan = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonDevConfigure = new System.Windows.Forms.RadioButton();
            this.radioButtonDevFactoryReset = new System.Windows.Forms.RadioButton();
            this.radioButtonDevLinkage = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxModular1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxModular2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxModular3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxModular4 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonDevExecute = new System.Windows.Forms.Button();
            this.panelFirmwareUpdate = new System.Windows.Forms.Panel();
            this.buttonFWUpdateVersion = new System.Windows.Forms.Button();
            this.labelFWUpdateModular = new System.Windows.Forms.Label();
            this.buttonFWUpdate = new System.Windows.Forms.Button();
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
            this.panelDeviceTest = new System.Windows.Forms.Panel();
            this.bkgWorkerFWUpdate = new System.ComponentModel.BackgroundWorker();
            this.timerFWUpdate = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.panelScanLinkage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular4)).BeginInit();
            this.panelFirmwareUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // plistViewFWUpdateModular
            // 
            this.plistViewFWUpdateModular.CheckBoxes = true;
            this.plistViewFWUpdateModular.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnModular,
            this.columnCVersion,
            this.columnUVersion,
            this.columnUpdate});
            listViewGroup1.Header = "Mixer Modular";
            listViewGroup1.Name = "listViewMixer";
            this.plistViewFWUpdateModular.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            listViewItem1.Checked = true;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Group = listViewGroup1;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.Group = listViewGroup1;
            listViewItem4.StateImageIndex = 0;
            this.plistViewFWUpdateModular.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.plistViewFWUpdateModular.LabelWrap = false;
            this.plistViewFWUpdateModular.Location = new System.Drawing.Point(14, 47);
            this.plistViewFWUpdateModular.Name = "listViewFWUpdateModular";
            this.plistViewFWUpdateModular.Size = new System.Drawing.Size(364, 188);
            this.plistViewFWUpdateModular.TabIndex = 4;
            this.plistViewFWUpdateModular.UseCompatibleStateImageBehavior = false;
            this.plistViewFWUpdateModular.View = System.Windows.Forms.View.Details;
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
            // 
            // treeViewInformation
            // 
            this.treeViewInformation.ImageIndex = 0;
            this.treeViewInformation.ImageList = this.imageListInfo;
            this.treeViewInformation.Location = new System.Drawing.Point(14, 32);
            this.treeViewInformation.Name = "treeViewInformation";
            this.treeViewInformation.SelectedImageIndex = 0;
            this.treeViewInformation.Size = new System.Drawing.Size(210, 209);
            this.treeViewInformation.TabIndex = 5;
            // 
            // imageListInfo
            // 
            this.imageListInfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListInfo.ImageStream")));
            this.imageListInfo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListInfo.Images.SetKeyName(0, "MX_1004_FirmwareUpdate.ico");
            this.imageListInfo.Images.SetKeyName(1, "Hard Drive_ico_1.ico");
            this.imageListInfo.Images.SetKeyName(2, "1265080386_kcmpci.png");
            this.imageListInfo.Images.SetKeyName(3, "hotplug_dll_Ico12_ico_Ico1.ico");
            this.imageListInfo.Images.SetKeyName(4, "shell32_dll_Ico92_ico_Ico1.ico");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnScanLinkage,
            this.toolStripBtnFirmwareUpdate,
            this.toolStripBtnDeviceTest});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(101, 482);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnScanLinkage
            // 
            this.toolStripBtnScanLinkage.AutoSize = false;
            this.toolStripBtnScanLinkage.Checked = true;
            this.toolStripBtnScanLinkage.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.toolStripBtnScanLinkage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnScanLinkage.Image")));
            this.toolStripBtnScanLinkage.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnScanLinkage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnScanLinkage.Name = "toolStripBtnScanLinkage";
            this.toolStripBtnScanLinkage.Size = new System.Drawing.Size(100, 64);
            this.toolStripBtnScanLinkage.Text = "Scan and Linkage";
            this.toolStripBtnScanLinkage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnScanLinkage.Click += new System.EventHandler(this.toolStripBtn_CheckedChanged);
            // 
            // toolStripBtnFirmwareUpdate
            // 
            this.toolStripBtnFirmwareUpdate.AutoSize = false;
            this.toolStripBtnFirmwareUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripBtnFirmwareUpdate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnFirmwareUpdate.Image")));
            this.toolStripBtnFirmwareUpdate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnFirmwareUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnFirmwareUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnFirmwareUpdate.Name = "toolStripBtnFirmwareUpdate";
            this.toolStripBtnFirmwareUpdate.Size = new System.Drawing.Size(100, 64);
            this.toolStripBtnFirmwareUpdate.Text = "Firmware Update";
            this.toolStripBtnFirmwareUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnFirmwareUpdate.Click += new System.EventHandler(this.toolStripBtn_CheckedChanged);
            // 
            // toolStripBtnDeviceTest
            // 
            this.toolStripBtnDeviceTest.AutoSize = false;
            this.toolStripBtnDeviceTest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDeviceTest.Image")));
            this.toolStripBtnDeviceTest.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnDeviceTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDeviceTest.Name = "toolStripBtnDeviceTest";
            this.toolStripBtnDeviceTest.Size = new System.Drawing.Size(100, 64);
            this.toolStripBtnDeviceTest.Text = "Device Test";
            this.toolStripBtnDeviceTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnDeviceTest.Click += new System.EventHandler(this.toolStripBtn_CheckedChanged);
            // 
            // panelScanLinkage
            // 
            this.panelScanLinkage.Controls.Add(this.buttonComport);
            this.panelScanLinkage.Controls.Add(this.textBoxDeviceState);
            this.panelScanLinkage.Controls.Add(this.label6);
            this.panelScanLinkage.Controls.Add(this.progressBarScan);
            this.panelScanLinkage.Controls.Add(this.label12);
            this.panelScanLinkage.Controls.Add(this.comboBoxDeviceID);
            this.panelScanLinkage.Controls.Add(this.comboBoxComPort);
            this.panelScanLinkage.Controls.Add(this.label10);
            this.panelScanLinkage.Controls.Add(this.label1);
            this.panelScanLinkage.Controls.Add(this.groupBox1);
            this.panelScanLinkage.Controls.Add(this.buttonDeviceScan);
            this.panelScanLinkage.Controls.Add(this.groupBox3);
            this.panelScanLinkage.Controls.Add(this.treeViewInformation);
            this.panelScanLinkage.Location = new System.Drawing.Point(113, 11);
            this.panelScanLinkage.Name = "panelScanLinkage";
            this.panelScanLinkage.Size = new System.Drawing.Size(615, 458);
            this.panelScanLinkage.TabIndex = 31;
            // 
            // buttonComport
            // 
            this.buttonComport.Image = ((System.Drawing.Image)(resources.GetObject("buttonComport.Image")));
            this.buttonComport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonComport.Location = new System.Drawing.Point(485, 32);
            this.buttonComport.Name = "buttonComport";
            this.buttonComport.Size = new System.Drawing.Size(108, 36);
            this.buttonComport.TabIndex = 48;
            this.buttonComport.Text = "Open";
            this.buttonComport.UseVisualStyleBackColor = true;
            this.buttonComport.Click += new System.EventHandler(this.buttonComport_Click);
            // 
            // textBoxDeviceState
            // 
            this.textBoxDeviceState.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBoxDeviceState.Location = new System.Drawing.Point(335, 84);
            this.textBoxDeviceState.Name = "textBoxDeviceState";
            this.textBoxDeviceState.ReadOnly = true;
            this.textBoxDeviceState.Size = new System.Drawing.Size(136, 22);
            this.textBoxDeviceState.TabIndex = 47;
            this.textBoxDeviceState.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(246, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "Device State: ";
            this.label6.Visible = false;
            // 
            // progressBarScan
            // 
            this.progressBarScan.Location = new System.Drawing.Point(247, 229);
            this.progressBarScan.Name = "progressBarScan";
            this.progressBarScan.Size = new System.Drawing.Size(346, 12);
            this.progressBarScan.TabIndex = 45;
            this.progressBarScan.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 12);
            this.label12.TabIndex = 44;
            this.label12.Text = "Scan Information: ";
            // 
            // comboBoxDeviceID
            // 
            this.comboBoxDeviceID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceID.FormattingEnabled = true;
            this.comboBoxDeviceID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F"});
            this.comboBoxDeviceID.Location = new System.Drawing.Point(335, 58);
            this.comboBoxDeviceID.Name = "comboBoxDeviceID";
            this.comboBoxDeviceID.Size = new System.Drawing.Size(136, 20);
            this.comboBoxDeviceID.TabIndex = 43;
            this.comboBoxDeviceID.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceID_SelectedIndexChanged);
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(335, 32);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(136, 20);
            this.comboBoxComPort.TabIndex = 42;
            this.comboBoxComPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxComPort_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(245, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "Device ID:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(245, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "Com Port: ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonEnModular1);
            this.groupBox1.Controls.Add(this.radioButtonEnModular4);
            this.groupBox1.Controls.Add(this.radioButtonEnModular2);
            this.groupBox1.Controls.Add(this.radioButtonEnModular3);
            this.groupBox1.Location = new System.Drawing.Point(247, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 111);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enable Mixer Modular Number";
            this.groupBox1.Visible = false;
            // 
            // radioButtonEnModular1
            // 
            this.radioButtonEnModular1.AutoSize = true;
            this.radioButtonEnModular1.Location = new System.Drawing.Point(31, 21);
            this.radioButtonEnModular1.Name = "radioButtonEnModular1";
            this.radioButtonEnModular1.Size = new System.Drawing.Size(107, 16);
            this.radioButtonEnModular1.TabIndex = 35;
            this.radioButtonEnModular1.Text = "Enable 1 Modular";
            this.radioButtonEnModular1.UseVisualStyleBackColor = true;
            this.radioButtonEnModular1.Click += new System.EventHandler(this.radioButtonEnModular_Click);
            // 
            // radioButtonEnModular4
            // 
            this.radioButtonEnModular4.AutoSize = true;
            this.radioButtonEnModular4.Checked = true;
            this.radioButtonEnModular4.Location = new System.Drawing.Point(31, 88);
            this.radioButtonEnModular4.Name = "radioButtonEnModular4";
            this.radioButtonEnModular4.Size = new System.Drawing.Size(111, 16);
            this.radioButtonEnModular4.TabIndex = 38;
            this.radioButtonEnModular4.TabStop = true;
            this.radioButtonEnModular4.Text = "Enable 4 Modulars";
            this.radioButtonEnModular4.UseVisualStyleBackColor = true;
            // 
            // radioButtonEnModular2
            // 
            this.radioButtonEnModular2.AutoSize = true;
            this.radioButtonEnModular2.Location = new System.Drawing.Point(31, 43);
            this.radioButtonEnModular2.Name = "radioButtonEnModular2";
            this.radioButtonEnModular2.Size = new System.Drawing.Size(111, 16);
            this.radioButtonEnModular2.TabIndex = 36;
            this.radioButtonEnModular2.Text = "Enable 2 Modulars";
            this.radioButtonEnModular2.UseVisualStyleBackColor = true;
            // 
            // radioButtonEnModular3
            // 
            this.radioButtonEnModular3.AutoSize = true;
            this.radioButtonEnModular3.Location = new System.Drawing.Point(31, 66);
            this.radioButtonEnModular3.Name = "radioButtonEnModular3";
            this.radioButtonEnModular3.Size = new System.Drawing.Size(111, 16);
            this.radioButtonEnModular3.TabIndex = 37;
            this.radioButtonEnModular3.Text = "Enable 3 Modulars";
            this.radioButtonEnModular3.UseVisualStyleBackColor = true;
            // 
            // buttonDeviceScan
            // 
            this.buttonDeviceScan.Location = new System.Drawing.Point(485, 180);
            this.buttonDeviceScan.Name = "buttonDeviceScan";
            this.buttonDeviceScan.Size = new System.Drawing.Size(108, 36);
            this.buttonDeviceScan.TabIndex = 23;
            this.buttonDeviceScan.Text = "Scan";
            this.buttonDeviceScan.UseVisualStyleBackColor = true;
            this.buttonDeviceScan.Click += new System.EventHandler(this.buttonDeviceScan_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.radioButtonDevConfigure);
            this.groupBox3.Controls.Add(this.radioButtonDevFactoryReset);
            this.groupBox3.Controls.Add(this.radioButtonDevLinkage);
            this.groupBox3.Controls.Add(this.tableLayoutPanel3);
            this.groupBox3.Controls.Add(this.buttonDevExecute);
            this.groupBox3.Location = new System.Drawing.Point(14, 251);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(585, 201);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Device Modular State:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(469, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "Action Select: ";
            // 
            // radioButtonDevConfigure
            // 
            this.radioButtonDevConfigure.AutoSize = true;
            this.radioButtonDevConfigure.Location = new System.Drawing.Point(471, 95);
            this.radioButtonDevConfigure.Name = "radioButtonDevConfigure";
            this.radioButtonDevConfigure.Size = new System.Drawing.Size(71, 16);
            this.radioButtonDevConfigure.TabIndex = 35;
            this.radioButtonDevConfigure.Text = "Configure";
            this.radioButtonDevConfigure.UseVisualStyleBackColor = true;
            // 
            // radioButtonDevFactoryReset
            // 
            this.radioButtonDevFactoryReset.AutoSize = true;
            this.radioButtonDevFactoryReset.Location = new System.Drawing.Point(471, 73);
            this.radioButtonDevFactoryReset.Name = "radioButtonDevFactoryReset";
            this.radioButtonDevFactoryReset.Size = new System.Drawing.Size(86, 16);
            this.radioButtonDevFactoryReset.TabIndex = 34;
            this.radioButtonDevFactoryReset.Text = "Factory Reset";
            this.radioButtonDevFactoryReset.UseVisualStyleBackColor = true;
            this.radioButtonDevFactoryReset.Visible = false;
            // 
            // radioButtonDevLinkage
            // 
            this.radioButtonDevLinkage.AutoSize = true;
            this.radioButtonDevLinkage.Checked = true;
            this.radioButtonDevLinkage.Location = new System.Drawing.Point(471, 51);
            this.radioButtonDevLinkage.Name = "radioButtonDevLinkage";
            this.radioButtonDevLinkage.Size = new System.Drawing.Size(61, 16);
            this.radioButtonDevLinkage.TabIndex = 33;
            this.radioButtonDevLinkage.TabStop = true;
            this.radioButtonDevLinkage.Text = "Linkage";
            this.radioButtonDevLinkage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 410F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxModular1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxModular2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxModular3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxModular4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label5, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label7, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label8, 1, 4);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 21);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(442, 174);
            this.tableLayoutPanel3.TabIndex = 32;
            // 
            // pictureBoxModular1
            // 
            this.pictureBoxModular1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular1.Location = new System.Drawing.Point(5, 27);
            this.pictureBoxModular1.Name = "pictureBoxModular1";
            this.pictureBoxModular1.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxModular1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxModular1.TabIndex = 43;
            this.pictureBoxModular1.TabStop = false;
            // 
            // pictureBoxModular2
            // 
            this.pictureBoxModular2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular2.Location = new System.Drawing.Point(5, 65);
            this.pictureBoxModular2.Name = "pictureBoxModular2";
            this.pictureBoxModular2.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxModular2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxModular2.TabIndex = 44;
            this.pictureBoxModular2.TabStop = false;
            // 
            // pictureBoxModular3
            // 
            this.pictureBoxModular3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular3.Location = new System.Drawing.Point(5, 103);
            this.pictureBoxModular3.Name = "pictureBoxModular3";
            this.pictureBoxModular3.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxModular3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxModular3.TabIndex = 45;
            this.pictureBoxModular3.TabStop = false;
            // 
            // pictureBoxModular4
            // 
            this.pictureBoxModular4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxModular4.Location = new System.Drawing.Point(5, 141);
            this.pictureBoxModular4.Name = "pictureBoxModular4";
            this.pictureBoxModular4.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxModular4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxModular4.TabIndex = 46;
            this.pictureBoxModular4.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "Modular Enable:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(404, 12);
            this.label4.TabIndex = 52;
            this.label4.Text = "Mixer Modular 1";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(404, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "Mixer Modular 2";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(404, 12);
            this.label7.TabIndex = 54;
            this.label7.Text = "Mixer Modular 3";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(404, 12);
            this.label8.TabIndex = 55;
            this.label8.Text = "Mixer Modular 4";
            // 
            // buttonDevExecute
            // 
            this.buttonDevExecute.Location = new System.Drawing.Point(471, 156);
            this.buttonDevExecute.Name = "buttonDevExecute";
            this.buttonDevExecute.Size = new System.Drawing.Size(108, 36);
            this.buttonDevExecute.TabIndex = 29;
            this.buttonDevExecute.Text = "Execute";
            this.buttonDevExecute.UseVisualStyleBackColor = true;
            this.buttonDevExecute.Click += new System.EventHandler(this.buttonDevExecute_Click);
            // 
            // panelFirmwareUpdate
            // 
            this.panelFirmwareUpdate.Controls.Add(this.buttonFWUpdateVersion);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateModular);
            this.panelFirmwareUpdate.Controls.Add(this.buttonFWUpdate);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateProcessingValue);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateStepValue);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateProcessing);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateStep);
            this.panelFirmwareUpdate.Controls.Add(this.progressBar2);
            this.panelFirmwareUpdate.Controls.Add(this.progressBar1);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateDescription);
            this.panelFirmwareUpdate.Controls.Add(this.checkBoxFWUpdateConfirm);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateTimeValue);
            this.panelFirmwareUpdate.Controls.Add(this.comboBoxFWUpdatePackageSize);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateString);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdateTime);
            this.panelFirmwareUpdate.Controls.Add(this.labelFWUpdatePackageSize);
            this.panelFirmwareUpdate.Controls.Add(this.textBoxFWUpdateDescription);
            this.panelFirmwareUpdate.Controls.Add(this.plistViewFWUpdateModular);
            this.panelFirmwareUpdate.Location = new System.Drawing.Point(113, 11);
            this.panelFirmwareUpdate.Name = "panelFirmwareUpdate";
            this.panelFirmwareUpdate.Size = new System.Drawing.Size(615, 459);
            this.panelFirmwareUpdate.TabIndex = 0;
            // 
            // buttonFWUpdateVersion
            // 
            this.buttonFWUpdateVersion.Location = new System.Drawing.Point(278, 20);
            this.buttonFWUpdateVersion.Name = "buttonFWUpdateVersion";
            this.buttonFWUpdateVersion.Size = new System.Drawing.Size(100, 23);
            this.buttonFWUpdateVersion.TabIndex = 36;
            this.buttonFWUpdateVersion.Text = "Ver. Update";
            this.buttonFWUpdateVersion.UseVisualStyleBackColor = true;
            this.buttonFWUpdateVersion.Click += new System.EventHandler(this.buttonFWUpdateVersion_Click);
            // 
            // labelFWUpdateModular
            // 
            this.labelFWUpdateModular.AutoSize = true;
            this.labelFWUpdateModular.Location = new System.Drawing.Point(12, 25);
            this.labelFWUpdateModular.Name = "labelFWUpdateModular";
            this.labelFWUpdateModular.Size = new System.Drawing.Size(78, 12);
            this.labelFWUpdateModular.TabIndex = 35;
            this.labelFWUpdateModular.Text = "Modular Select:";
            // 
            // buttonFWUpdate
            // 
            this.buttonFWUpdate.Enabled = false;
            this.buttonFWUpdate.Location = new System.Drawing.Point(213, 408);
            this.buttonFWUpdate.Name = "buttonFWUpdate";
            this.buttonFWUpdate.Size = new System.Drawing.Size(176, 23);
            this.buttonFWUpdate.TabIndex = 34;
            this.buttonFWUpdate.Text = "Firmware Update";
            this.buttonFWUpdate.UseVisualStyleBackColor = true;
            this.buttonFWUpdate.Click += new System.EventHandler(this.buttonFWUpdate_Click);
            // 
            // labelFWUpdateProcessingValue
            // 
            this.labelFWUpdateProcessingValue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateProcessingValue.Location = new System.Drawing.Point(255, 338);
            this.labelFWUpdateProcessingValue.Name = "labelFWUpdateProcessingValue";
            this.labelFWUpdateProcessingValue.Size = new System.Drawing.Size(118, 12);
            this.labelFWUpdateProcessingValue.TabIndex = 33;
            this.labelFWUpdateProcessingValue.Text = "6555555/655555";
            this.labelFWUpdateProcessingValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFWUpdateStepValue
            // 
            this.labelFWUpdateStepValue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateStepValue.Location = new System.Drawing.Point(257, 287);
            this.labelFWUpdateStepValue.Name = "labelFWUpdateStepValue";
            this.labelFWUpdateStepValue.Size = new System.Drawing.Size(116, 12);
            this.labelFWUpdateStepValue.TabIndex = 32;
            this.labelFWUpdateStepValue.Text = "1 / 6";
            this.labelFWUpdateStepValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelFWUpdateProcessing
            // 
            this.labelFWUpdateProcessing.AutoSize = true;
            this.labelFWUpdateProcessing.Location = new System.Drawing.Point(12, 338);
            this.labelFWUpdateProcessing.Name = "labelFWUpdateProcessing";
            this.labelFWUpdateProcessing.Size = new System.Drawing.Size(140, 12);
            this.labelFWUpdateProcessing.TabIndex = 31;
            this.labelFWUpdateProcessing.Text = "Firmware Update Processing:";
            // 
            // labelFWUpdateStep
            // 
            this.labelFWUpdateStep.AutoSize = true;
            this.labelFWUpdateStep.Location = new System.Drawing.Point(12, 287);
            this.labelFWUpdateStep.Name = "labelFWUpdateStep";
            this.labelFWUpdateStep.Size = new System.Drawing.Size(111, 12);
            this.labelFWUpdateStep.TabIndex = 30;
            this.labelFWUpdateStep.Text = "Firmware Update Step:";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(12, 353);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(361, 18);
            this.progressBar2.TabIndex = 29;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 302);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(361, 18);
            this.progressBar1.TabIndex = 28;
            // 
            // labelFWUpdateDescription
            // 
            this.labelFWUpdateDescription.AutoSize = true;
            this.labelFWUpdateDescription.Location = new System.Drawing.Point(389, 25);
            this.labelFWUpdateDescription.Name = "labelFWUpdateDescription";
            this.labelFWUpdateDescription.Size = new System.Drawing.Size(100, 12);
            this.labelFWUpdateDescription.TabIndex = 27;
            this.labelFWUpdateDescription.Text = "Version Description:";
            // 
            // checkBoxFWUpdateConfirm
            // 
            this.checkBoxFWUpdateConfirm.AutoSize = true;
            this.checkBoxFWUpdateConfirm.Location = new System.Drawing.Point(391, 242);
            this.checkBoxFWUpdateConfirm.Name = "checkBoxFWUpdateConfirm";
            this.checkBoxFWUpdateConfirm.Size = new System.Drawing.Size(208, 16);
            this.checkBoxFWUpdateConfirm.TabIndex = 26;
            this.checkBoxFWUpdateConfirm.Text = "Check to confirm the firmware version.";
            this.checkBoxFWUpdateConfirm.UseVisualStyleBackColor = true;
            this.checkBoxFWUpdateConfirm.Click += new System.EventHandler(this.checkBoxFWUpdateConfirm_Click);
            // 
            // labelFWUpdateTimeValue
            // 
            this.labelFWUpdateTimeValue.AutoSize = true;
            this.labelFWUpdateTimeValue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateTimeValue.Location = new System.Drawing.Point(531, 323);
            this.labelFWUpdateTimeValue.Name = "labelFWUpdateTimeValue";
            this.labelFWUpdateTimeValue.Size = new System.Drawing.Size(37, 12);
            this.labelFWUpdateTimeValue.TabIndex = 25;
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
            this.comboBoxFWUpdatePackageSize.Location = new System.Drawing.Point(513, 284);
            this.comboBoxFWUpdatePackageSize.Name = "comboBoxFWUpdatePackageSize";
            this.comboBoxFWUpdatePackageSize.Size = new System.Drawing.Size(80, 20);
            this.comboBoxFWUpdatePackageSize.TabIndex = 24;
            // 
            // labelFWUpdateString
            // 
            this.labelFWUpdateString.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelFWUpdateString.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelFWUpdateString.Location = new System.Drawing.Point(390, 353);
            this.labelFWUpdateString.Name = "labelFWUpdateString";
            this.labelFWUpdateString.Size = new System.Drawing.Size(203, 18);
            this.labelFWUpdateString.TabIndex = 23;
            this.labelFWUpdateString.Text = "Wait for update..";
            this.labelFWUpdateString.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFWUpdateTime
            // 
            this.labelFWUpdateTime.AutoSize = true;
            this.labelFWUpdateTime.Location = new System.Drawing.Point(388, 323);
            this.labelFWUpdateTime.Name = "labelFWUpdateTime";
            this.labelFWUpdateTime.Size = new System.Drawing.Size(68, 12);
            this.labelFWUpdateTime.TabIndex = 22;
            this.labelFWUpdateTime.Text = "Update Time:";
            // 
            // labelFWUpdatePackageSize
            // 
            this.labelFWUpdatePackageSize.AutoSize = true;
            this.labelFWUpdatePackageSize.Location = new System.Drawing.Point(388, 287);
            this.labelFWUpdatePackageSize.Name = "labelFWUpdatePackageSize";
            this.labelFWUpdatePackageSize.Size = new System.Drawing.Size(96, 12);
            this.labelFWUpdatePackageSize.TabIndex = 21;
            this.labelFWUpdatePackageSize.Text = "Package Size(byte):";
            // 
            // textBoxFWUpdateDescription
            // 
            this.textBoxFWUpdateDescription.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBoxFWUpdateDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFWUpdateDescription.Location = new System.Drawing.Point(392, 45);
            this.textBoxFWUpdateDescription.Multiline = true;
            this.textBoxFWUpdateDescription.Name = "textBoxFWUpdateDescription";
            this.textBoxFWUpdateDescription.ReadOnly = true;
            this.textBoxFWUpdateDescription.Size = new System.Drawing.Size(207, 190);
            this.textBoxFWUpdateDescription.TabIndex = 20;
            // 
            // panelDeviceTest
            // 
            this.panelDeviceTest.Location = new System.Drawing.Point(113, 11);
            this.panelDeviceTest.Name = "panelDeviceTest";
            this.panelDeviceTest.Size = new System.Drawing.Size(615, 459);
            this.panelDeviceTest.TabIndex = 0;
            // 
            // bkgWorkerFWUpdate
            // 
            this.bkgWorkerFWUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgWorkerFWUpdate_DoWork);
            this.bkgWorkerFWUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgWorkerFWUpdate_RunWorkerCompleted);
            // 
            // timerFWUpdate
            // 
            this.timerFWUpdate.Interval = 1000;
            this.timerFWUpdate.Tick += new System.EventHandler(this.timerFWUpdate_Tick);
            // 
            // FormLinkage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 482);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelScanLinkage);
            this.Controls.Add(this.panelDeviceTest);
            this.Controls.Add(this.panelFirmwareUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLinkage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Linkage";
            this.Load += new System.EventHandler(this.FormLinkage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelScanLinkage.ResumeLayout(false);
            this.panelScanLinkage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModular4)).EndInit();
            this.panelFirmwareUpdate.ResumeLayout(false);
            this.panelFirmwareUpdate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        /// <summary>
        /// Refreshes only the panel whose toolbar button is checked. toolStripBtn_CheckedChanged
        /// keeps a single button checked.
        /// </summary>
        public void RefreshPanel()
        {
            bool TRUE = true;

            if(this.toolStripBtnScanLinkage.Checked == TRUE)
                this.GUIUpdatePanelScanLinkage();
            if(this.toolStripBtnFirmwareUpdate.Checked == TRUE)
                this.GUIUpdatePanelFirmwareUpdate();
            if(this.toolStripBtnDeviceTest.Checked == TRUE)
                this.GUIUpdatePanelDeviceTest();

        }

        /// <summary>
        /// The toolbar acts like tabs. The clicked button is checked and its panel shown and
        /// refreshed; every other button is unchecked and its panel hidden.
        /// </summary>
        private void toolStripBtn_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripButton pToolStripBtn = null;

            pToolStripBtn = (ToolStripButton)sender;

            if(pToolStripBtn == this.toolStripBtnScanLinkage)
            {
                this.toolStripBtnScanLinkage.Checked = true;
                this.panelScanLinkage.Visible = true;
                GUIUpdatePanelScanLinkage();
            }
            if(pToolStripBtn == this.toolStripBtnFirmwareUpdate)
            {
                this.toolStripBtnFirmwareUpdate.Checked = true;
                this.panelFirmwareUpdate.Visible = true;
                GUIUpdatePanelFirmwareUpdate();
            }
            if(pToolStripBtn == this.toolStripBtnDeviceTest)
            {
                this.toolStripBtnDeviceTest.Checked = true;
                this.panelDeviceTest.Visible = true;
                GUIUpdatePanelDeviceTest();
            }

            if(pToolStripBtn != this.toolStripBtnScanLinkage)
            {
                this.toolStripBtnScanLinkage.Checked = false;
                this.panelScanLinkage.Visible = false;
            }
            if(pToolStripBtn != this.toolStripBtnFirmwareUpdate)
            {
                this.toolStripBtnFirmwareUpdate.Checked = false;
                this.panelFirmwareUpdate.Visible = false;
            }
            if(pToolStripBtn != this.toolStripBtnDeviceTest)
            {
                this.toolStripBtnDeviceTest.Checked = false;
                this.panelDeviceTest.Visible = false;
            }

        }


		/// <summary>
		/// Advances to the next stage: clears the stage bar, steps progressBar1, and shows that
		/// stage's caption and counter. For example, the third call after DoWork resets Value to 0
		/// sets Value to 3, shows UpdateString[2] and displays "3 / 8".
		/// </summary>
		private void GUIUpdateExecuteFirmwareUpdate()
		{
			
            InvokeUI(delegate
			{
				progressBar2.Value=0;
				progressBar1.Value++;
				labelFWUpdateString.Text=UpdateString[progressBar1.Value-1];
				labelFWUpdateStepValue.Text=string.Format("{0} / {1}",progressBar1.Value,UpdateString.Length);
			});
		}

		/// <summary>
		/// Invoke runs the action synchronously on the UI thread and blocks the worker until it
		/// finishes. When the caller is already on the UI thread, the action runs directly.
		/// </summary>
		private void InvokeUI(MethodInvoker action)
		{
			if(this.InvokeRequired)
				this.Invoke(action);
			else
				action();
		}

		/// <summary>
		/// Runs the per-module update on the worker thread, one stage per UpdateString entry except
		/// the first. Returns false as soon as a stage fails; true only when the flash write
		/// reaches the full file length.
		/// </summary>
		bool ExecuteFirmwareUpdate(int modular)
		{
			// Used only as the value that success is compared against in the reset loop.
			bool status=true;
			InvokeUI(delegate
			{
				progressBar2.Minimum=0;
				// The stage bar only ever shows 0 or 1. Each GUIUpdateExecuteFirmwareUpdate call
				// clears it to 0, and each successful stage increments it once before the next
				// call, so Value never passes this maximum.
				progressBar2.Maximum=1;
			});
            ChipUpdate.SetCommandSendRetry(3);
			InvokeUI(delegate { labelFWUpdateProcessingValue.Text=""; });
			// Each GUIUpdateExecuteFirmwareUpdate call moves progressBar1 one step and shows the
			// next UpdateString entry. There are eight entries, and the call count has to stay
			// within eight or the text lookup runs past the end of the array.
			GUIUpdateExecuteFirmwareUpdate();


			int i=0;
			GUIUpdateExecuteFirmwareUpdate();
			// Up to 8 tries: reset the module, then try to force SA mode, then try debug-on.
			// Either success ends the loop. If all eight tries fail, the code still goes on to the
			// SA check below, which makes the final decision.
			while(i < 8)
			{
				//Reset Mixer
				DeviceCtrl.ControlUnit.ResetMixerModular(modular,false,500);
				System.Threading.Thread.Sleep(300);
				if(ChipUpdate.CommandForceSA(800) == status)
				{
					break;
				}
				System.Threading.Thread.Sleep(500);
                if (ChipUpdate.CommandDebugOn() == status)
				{
					break;
				}
				i++; 
			}
			// Gives the chip time to settle before the SA-mode check polls it.
			System.Threading.Thread.Sleep(1500);

			//Check SA Mode
            i = 0;
			GUIUpdateExecuteFirmwareUpdate();
			// Up to 3 debug-on attempts. i only reaches 3 when every attempt failed, and that is
			// what the next test relies on.
			while (i < 3)
			{
				if(ChipUpdate.CommandDebugOn() == false)
				{
					i++;
				}
				else
				{
					InvokeUI(delegate { progressBar2.Value++; });
					break;
				}
			}
			if(i == 3)
			{
				return false;
			}
			GUIUpdateExecuteFirmwareUpdate();
			if(ChipUpdate.CommandReset() == false)
			{
				return false;
			}

			InvokeUI(delegate { progressBar2.Value++; });
			GUIUpdateExecuteFirmwareUpdate();

			if(ChipUpdate.CommandRamWrite() == false)
			{
				return false;
			}

			InvokeUI(delegate { progressBar2.Value++; });
			GUIUpdateExecuteFirmwareUpdate();
						
			if(ChipUpdate.CommandRun() == false)
			{
				return false;
			}
						
			System.Threading.Thread.Sleep(800);
						
			InvokeUI(delegate { progressBar2.Value++; });
            // The erase stage polls for its own ACK, so sends here are not retried. Retries go
            // back to 3 before the flash write.
            ChipUpdate.SetCommandSendRetry(1);
			GUIUpdateExecuteFirmwareUpdate();

			//Erase Flash

			InvokeUI(delegate
			{
				progressBar2.Minimum=0;
				// The erase wait bar spans 0..31 seconds, one step per second of the loop below.
				progressBar2.Maximum=31;
			});
			int k=0;

			// If the erase command does not report success at once, wait up to 31 seconds. An ACK
			// is polled every fifth second (k = 1, 6, 11, 16, 21, 26, 31). k above 30 means no ACK
			// arrived in time.
			if(ChipUpdate.CommandErase()==false)
			{
				while(k <= 30)
				{
					k++;
					// The delegate reads k, and Invoke runs it before the loop moves on, so the
					// bar shows the current second.
					InvokeUI(delegate { progressBar2.Value=k; });
					System.Threading.Thread.Sleep(1000);
                    if (k % 5 == 1 && ChipUpdate.CommandCheckACK() == true)
						break;
				}
				if(k > 30)
				{
					return false;
				}
			}

			//下载FLASH
			uint LastIndex=0;

			GUIUpdateExecuteFirmwareUpdate();
			ChipUpdate.SetCommandSendRetry(3);
            ChipUpdate.CommandFastFlashPreprocess();

			InvokeUI(delegate
			{
				progressBar2.Minimum=0;
				// The bar counts in KiB (length >> 10), so large images stay within int range. For
				// example, a 300,000-byte file gives a maximum of 292.
				progressBar2.Maximum=(int)ChipUpdate.GetFlashFileDataLength()>>10;
				labelFWUpdateProcessingValue.Text=string.Format("{0}/{1}",ChipUpdate.GetFlashFileDataIndex(),ChipUpdate.GetFlashFileDataLength());
			});

			// Each write step sends one package. The write succeeds when the returned position
			// equals the file length. It fails if a step leaves the index where it was, which
			// prevents an endless loop on a stalled link.
			while(true)
			{
				if(ChipUpdate.CommandFastFlashWriteStep() == ChipUpdate.GetFlashFileDataLength())
				{
					InvokeUI(delegate {
					labelFWUpdateProcessingValue.Text=string.Format("{0}/{1}",ChipUpdate.GetFlashFileDataLength(),ChipUpdate.GetFlashFileDataLength());					
					});
					return true;
				}
				else
				{
					if(LastIndex == ChipUpdate.GetFlashFileDataIndex())
					{
						return false;
					}
					LastIndex=ChipUpdate.GetFlashFileDataIndex();
					InvokeUI(delegate
					{
						// Uses the same >>10 scaling as the maximum. For example, an index of
						// 150,000 shows 146 on a bar whose maximum is 292.
						progressBar2.Value=(int)ChipUpdate.GetFlashFileDataIndex()>>10;
						labelFWUpdateProcessingValue.Text=string.Format("{0}/{1}",ChipUpdate.GetFlashFileDataIndex(),ChipUpdate.GetFlashFileDataLength());
					});
				}
			}
		}

		/// <summary>
		/// Locks or unlocks the firmware panel inputs and the other two toolbar buttons, so the
		/// module selection and package size cannot change and the panel cannot be left while the
		/// worker runs. buttonFWUpdate itself is not touched; re-entry is guarded by the IsBusy
		/// check in its handler.
		/// </summary>
		public void GUIFWUpdateEnable(bool enable)
		{
			bool TRUE = true;
			if(enable == TRUE)
			{
				this.plistViewFWUpdateModular.Enabled=true;
				this.buttonFWUpdateVersion.Enabled=true;
				this.checkBoxFWUpdateConfirm.Enabled=true;
				this.comboBoxFWUpdatePackageSize.Enabled=true;
				toolStripBtnScanLinkage.Enabled = true;
				toolStripBtnDeviceTest.Enabled = true;
			}
			else
			{
				this.plistViewFWUpdateModular.Enabled=false;
				this.buttonFWUpdateVersion.Enabled=false;
				this.checkBoxFWUpdateConfirm.Enabled=false;
				this.comboBoxFWUpdatePackageSize.Enabled=false;
				toolStripBtnScanLinkage.Enabled = false;
				toolStripBtnDeviceTest.Enabled = false;
			}

		}
	
		public void RefreshScanPortArrayDataFromConnector()
		{
			int i;
			string[] mydata=null;
			// When no ports are reported, the array ends up empty and only the previous port is
			// reopened.
			mydata = System.IO.Ports.SerialPort.GetPortNames();
			// Probes every port the system reports. A port counts as usable (IsHandle) only if the
			// shared connector could open it. The connector's previous port is reopened afterward.
			ScanPortArrayData = new MixerDev1004SE_SerialPortData[mydata.Length];
			string DefaultPort=DeviceCtrl.pConnector.port.PortName;
			for (i = 0; i < mydata.Length; i++)
			{
				ScanPortArrayData[i] = new MixerDev1004SE_SerialPortData();
				ScanPortArrayData[i].Name = mydata[i];
				// Each probe closes the connector before renaming its port, so only one port is
				// held open at a time.
				DeviceCtrl.pConnector.ConnectorClose();
				DeviceCtrl.pConnector.port.PortName=ScanPortArrayData[i].Name;
				ScanPortArrayData[i].IsHandle=DeviceCtrl.pConnector.ConnectorOpen();
			}
			DeviceCtrl.pConnector.ConnectorClose();

			DeviceCtrl.pConnector.port.PortName=DefaultPort;
			DeviceCtrl.pConnector.ConnectorOpen();

		}



		/// <summary>
		/// Scans each openable port for units. The progress bar advances 16 per port, either as one
		/// jump or as one step per ID in the 16-ID scan. The connector port and DIP switch ID are
		/// restored at the end.
		/// </summary>
		private void RefreshScanPortArrayDataFromDevice()
		{
			bool TRUE=true;
			int i;
			string PortName;

			// The port and ID are saved so both can be restored after the scan changes them.
			PortName=DeviceCtrl.pConnector.port.PortName;
		
			byte DefaultDipSwitchID=DeviceCtrl.ControlUnit.DIPSwitchID;


			// Repaints before the blocking scan, which runs on the UI thread.
			this.Refresh();
			// The bar counts the 16 steps per port the scan adds, from 0 at each scan.
			this.progressBarScan.Maximum=this.ScanPortArrayData.Length*16;
			this.progressBarScan.Value=0;

			for (i = 0; i < this.ScanPortArrayData.Length; i++)
			{
				if(this.ScanPortArrayData[i].IsHandle == TRUE)
				{

					DeviceCtrl.pConnector.ConnectorClose();					
					DeviceCtrl.pConnector.port.PortName=this.ScanPortArrayData[i].Name;
					DeviceCtrl.pConnector.ConnectorOpen();					

					// 0x55 is set before the chip-exist probe. The real ID is read or scanned
					// afterward.
					DeviceCtrl.ControlUnit.DIPSwitchID = 0x55;
					System.Threading.Thread.Sleep(200);
					if(DeviceCtrl.ControlUnit.CheckChipExist()==false)
					{
						this.progressBarScan.Value+=16;
						this.Refresh();
						continue;
					}

					System.Threading.Thread.Sleep(200);

					// In mode 1 the unit's own ID is read and a single device is recorded. In any
					// other mode, each ID from 0 to 15 is tried in turn.
					if(DeviceCtrl.ControlUnit.GetSerialPortMode()==TRUE)
					{
						//Old Device
						if(DeviceCtrl.ControlUnit.SerialPortMode == 1)
						{
							System.Threading.Thread.Sleep(200);

							if(DeviceCtrl.ControlUnit.GetDipSwitchID() == true)
							{
								this.ScanPortArrayData[i].CreateDevice(DeviceCtrl.ControlUnit.DIPSwitchID);
								for(int j=0;j<4;j++)
								{
									// Stores, under the ID the unit reported, whether
									// CheckModularExist found each of the four modules.
									this.ScanPortArrayData[i].DeviceIDArray[DeviceCtrl.ControlUnit.DIPSwitchID][j]=DeviceCtrl.CheckModularExist((byte)j,false);
								}
								this.progressBarScan.Value+=16;
								continue;
							}
						}
						else
						{
							for(int j=0;j<16;j++)
							{
								DeviceCtrl.ControlUnit.DIPSwitchID = (byte)(j);							
								
								System.Threading.Thread.Sleep(200);
								if(DeviceCtrl.ControlUnit.CheckChipExist()==true)
								{
									this.ScanPortArrayData[i].CreateDevice((byte)j);	
									System.Threading.Thread.Sleep(200);
									for(int k=0;k<4;k++)
									{
										this.ScanPortArrayData[i].DeviceIDArray[j][k]=DeviceCtrl.CheckModularExist((byte)k,false);
									}
								}
								else
								{
									// A null entry marks an ID where no chip answered.
									this.ScanPortArrayData[i].DeviceIDArray[j]=null;
								}
								// One step per ID, so all 16 IDs together add the port's 16 steps.
								this.progressBarScan.Value++;
								this.Refresh();
								continue;
							}

						}

					}
				}
				else
				{
					this.progressBarScan.Value+=16;
					this.Refresh();
					continue;
				}

			}

			DeviceCtrl.pConnector.ConnectorClose();
			DeviceCtrl.pConnector.port.PortName=PortName;
			DeviceCtrl.pConnector.ConnectorOpen();
			DeviceCtrl.ControlUnit.DIPSwitchID=DefaultDipSwitchID;

			this.progressBarScan.Visible=false;
		}


		/// <summary>
		/// Refills the port combo box with the scanned port names in scan order, so the item index
		/// matches the ScanPortArrayData index.
		/// </summary>
		private void RefreshGUIObjectFromScanPortArray()
		{
			int i;
			// The flag is raised so that SelectedIndexChanged handlers ignore changes made by code
			// while the list is rebuilt.
			UIChangeRefreshFlag=true;
			this.comboBoxComPort.Items.Clear();
			for (i = 0; i < this.ScanPortArrayData.Length; i++)
			{
				object Data=ScanPortArrayData[i].Name;
				this.comboBoxComPort.Items.Add(Data);
			}
			UIChangeRefreshFlag=false;
		}

		/// <summary>
		/// Builds a tree of port, device ID and modules. x starts at 0xff so the first x++ wraps
		/// the byte to 0, which is the index of the first device node added under the port.
		/// </summary>
		private void RefreshtreeViewInformationFromScanPortArray()
		{
			bool TRUE=true;
			int i,m;			
			byte x=0xff;
			string Text=null;
			UIChangeRefreshFlag=true;
			this.treeViewInformation.Nodes.Clear();
			for (i = 0; i < this.ScanPortArrayData.Length; i++)
			{
				if(this.ScanPortArrayData[i].IsHandle == TRUE)
				{
					// IsHandle is true when the connector could open the port during the last
					// probe.
					Text=this.ScanPortArrayData[i].Name+" - ready!";
				}
				else
				{
					Text=this.ScanPortArrayData[i].Name+" - opening!";
				}

				this.treeViewInformation.Nodes.Add(Text);
				// Nodes[i] is the node just added, because the tree was cleared and one top node
				// is added per port in order.
				this.treeViewInformation.Nodes[i].ImageIndex=0;
				this.treeViewInformation.Nodes[i].SelectedImageIndex=0;

				
				x=0xff;
				for(int j=0;j<16;j++)
				{
					// A null DeviceIDArray entry means no device answered at that ID, so no node
					// is created for it.
					if(this.ScanPortArrayData[i].DeviceIDArray[j] != null)
					{
						Text=string.Format("Device - ID: {0}",j); 
						this.treeViewInformation.Nodes[i].Nodes.Add(Text);
						x++;
						this.treeViewInformation.Nodes[i].Nodes[x].ImageIndex=1;
						this.treeViewInformation.Nodes[i].Nodes[x].SelectedImageIndex=1;
						for(m=0;m<4;m++)
						{
							if(this.ScanPortArrayData[i].DeviceIDArray[j][m] == TRUE)
							{
								Text=string.Format("Modular {0}",m+1)+" - exist"; 
							}
							else
							{
								Text=string.Format("Modular {0}",m+1)+" - not exist"; 
							}
							this.treeViewInformation.Nodes[i].Nodes[x].Nodes.Add(Text);
							// Module nodes are added in order m = 0..3, so Nodes[m] is the node
							// just added.
							if(this.ScanPortArrayData[i].DeviceIDArray[j][m] == TRUE)
							{
								this.treeViewInformation.Nodes[i].Nodes[x].Nodes[m].ImageIndex=2;
								this.treeViewInformation.Nodes[i].Nodes[x].Nodes[m].SelectedImageIndex=2;
							}
							else
							{
								this.treeViewInformation.Nodes[i].Nodes[x].Nodes[m].ImageIndex=3;
								this.treeViewInformation.Nodes[i].Nodes[x].Nodes[m].SelectedImageIndex=3;
							}
						}
					}
				}
			}
			UIChangeRefreshFlag=false;

		}

		private void RefreshDeviceStateFromSelectPortParam()
		{
			UIChangeRefreshFlag=true;


			UIChangeRefreshFlag=false;
		}

		private void RefreshButtonComportFromConnector()
		{
			bool TRUE=true;
			UIChangeRefreshFlag=true;
			// The button shows the action's result state, not the action to take: "Open" with the
			// ok image when the port is open.
			if(DeviceCtrl.pConnector.ConnectorIsOpen()==TRUE)
			{
				buttonComport.Text="Open";
				buttonComport.Image=image_ok;				
			}
			else
			{
				buttonComport.Text="Close";
				buttonComport.Image=image_fail;
			}
			UIChangeRefreshFlag=false;
		}


		/// <summary>
		/// Toggles the shared connector, then redraws the button from the resulting state.
		/// </summary>
		private void buttonComport_Click(object sender, EventArgs e)
		{
			bool TRUE = true;

			if(DeviceCtrl.pConnector.ConnectorIsOpen() == TRUE)
			{
				DeviceCtrl.pConnector.ConnectorClose();
			}
			else
			{
				DeviceCtrl.pConnector.ConnectorOpen();
			}
			this.RefreshButtonComportFromConnector();
		}

		/// <summary>
		/// Refills the port list, then selects the connector's current port and unit ID with the
		/// flag raised, so the SelectedIndexChanged handlers do not act on these changes.
		/// </summary>
		public void GUIUpdatePanelScanLinkage()
		{
			this.Text="Scan and Linkage";

			RefreshGUIObjectFromScanPortArray();
			UIChangeRefreshFlag=true;
			comboBoxComPort.Text=DeviceCtrl.pConnector.port.PortName;
			comboBoxDeviceID.Text=Convert.ToString(DeviceCtrl.ControlUnit.DIPSwitchID);
			UIChangeRefreshFlag=false;

			RefreshButtonComportFromConnector();
		}

		public void GUIUpdatePanelFirmwareUpdate()
		{
			int i;
			string VersionString=null;

			this.Text="Firmware Update";

			// Each module row gets its current version, or "Not exist!" when the slot is null.
			// Every row is re-checked for update.
			for (i = 0; i < DeviceCtrl.MixerUintGroup.Length; i++)
			{
				if(DeviceCtrl.MixerUintGroup[i] != null)
				{
					VersionString=string.Format("V {0}.{1}.{2}",DeviceCtrl.MixerUintGroup[i].GetVersionFunction(),
						DeviceCtrl.MixerUintGroup[i].GetVersionHardware(),
						DeviceCtrl.MixerUintGroup[i].GetVersionDebug());

				}
				else
				{
					VersionString="Not exist!";
				}
				// SubItems[1] is the "Current Version" column. Rows are matched to modules by
				// index.
				this.plistViewFWUpdateModular.Items[i].SubItems[1].Text=VersionString;
				this.plistViewFWUpdateModular.Items[i].Checked=true;
			}
		}

		public void GUIUpdatePanelDeviceTest()
		{
			this.Text="Device Test";
		}
	
		public void UpdatelistViewFirmwareVersion()
		{	}

		public void GUIUpdatePanelModularConfigure()
		{
			this.Text="Modular Configure";
			
		}

		public void GUIUpdatePanelFactoryReset()
		{
			this.Text="Factory Reset";
		}


		/// <summary>
		/// Starts only when no run is in progress. The timer is stopped and the inputs are
		/// re-enabled in RunWorkerCompleted.
		/// </summary>
		private void buttonFWUpdate_Click(object sender, EventArgs e)
		{
			if(bkgWorkerFWUpdate.IsBusy == false)
			{
				// The engine talks through the same connector as the rest of the form.
				ChipUpdate.m_pConnector=DeviceCtrl.pConnector;
				// The package size comes from the combo box. The constructor preselects index 4,
				// so the default is 1024 bytes.
				ChipUpdate.SetFlashPKGSize((uint)Convert.ToInt16(this.comboBoxFWUpdatePackageSize.Text));
				TimerCounter=0;
				// The timer runs on the UI thread and counts seconds until RunWorkerCompleted
				// stops it.
				timerFWUpdate.Start();
				GUIFWUpdateEnable(false);
				bkgWorkerFWUpdate.RunWorkerAsync();
			}
		}

		private void bkgWorkerFWUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			bool TRUE=true;
			int i;
			int x=0;

			// Cross-thread checks are turned off while the worker runs; control access from this
			// thread goes through InvokeUI. They are turned back on at the end of DoWork and again
			// in RunWorkerCompleted, so an exception here does not leave them off.
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

			// The first image path is opened once and used for every module.
			ChipUpdate.OpenFile(FWFilePath[0]);


			//Reset Modular Flag
			InvokeUI(delegate
			{
			for (i = 0; i < 4; i++)
			{
				this.plistViewFWUpdateModular.Items[i].SubItems[3].Text="";
				this.plistViewFWUpdateModular.Items[i].ForeColor=Color.FromArgb(0,0,0);
			}
			});

			//Execute Update...Start
			//Switch to Global Config
			DeviceCtrl.ControlUnit.SwitchModular(0x13);

			bool check;
			// Item i of the list view lines up with module i. The loop assumes MixerUintGroup has
			// no more than the four designer items.
			for (i = 0; i < DeviceCtrl.MixerUintGroup.Length; i++)
			{
				// Set on the UI thread by the delegate below. InvokeUI blocks until the delegate
				// has run, so the value is ready when it is tested.
				bool itemChecked=false;
				InvokeUI(delegate
				{
					labelFWUpdateString.Text=UpdateString1[0];
					labelFWUpdateString.ForeColor=Color.DarkBlue;
					progressBar1.Minimum=0;
					progressBar1.Maximum=UpdateString.Length;
					progressBar1.Value=0;
					// The delegate reads the loop variable i. This works because Invoke runs it
					// before i changes.
					itemChecked=this.plistViewFWUpdateModular.Items[i].Checked;
				});
				if(itemChecked == TRUE)
				{
					check=false;
					//switch to modular config


					x=0;
					// Up to 4 tries to select module i+1. Before each retry the unit goes back to
					// global config so the next try starts from the same state.
					while(x < 4)
					{
						System.Threading.Thread.Sleep(200);
						check=DeviceCtrl.ControlUnit.SwitchModular((byte)(i+1));
						if(check==TRUE)
						{
							break;
						}
						else
						{
							DeviceCtrl.ControlUnit.SwitchModular(0x13);
							x++;
						}
					}
					System.Threading.Thread.Sleep(200);

					// The update runs only if the module could be selected. Otherwise check stays
					// false, and the row is marked Fail.
					if(check == TRUE)
					{
						check=ExecuteFirmwareUpdate(i);
					}

					System.Threading.Thread.Sleep(200);
					// Returns the unit to global config after every module, whether the update
					// succeeded or not.
					DeviceCtrl.ControlUnit.SwitchModular(0x13);

					
					InvokeUI(delegate
					{
					// A successful module gets a blue "Done" row. A failed one gets a red "Fail"
					// row.
					if(check == true)
					{
						this.plistViewFWUpdateModular.Items[i].ForeColor=Color.FromArgb(0,0,255);
						this.plistViewFWUpdateModular.Items[i].SubItems[3].Text="Done";
					}
					else
					{
						this.plistViewFWUpdateModular.Items[i].ForeColor=Color.FromArgb(255,0,0);
						this.plistViewFWUpdateModular.Items[i].SubItems[3].Text="Fail";				
					}					
					});
				}
				else
				{
					// Unchecked rows are left blank in black.
					InvokeUI(delegate
					{
					this.plistViewFWUpdateModular.Items[i].ForeColor=Color.FromArgb(0,0,0);
					this.plistViewFWUpdateModular.Items[i].SubItems[3].Text="";
					});
				}
			}

			System.Threading.Thread.Sleep(1000);
			DeviceCtrl.ControlUnit.SwitchModular(0x13);
			// After all updates, reset every module from 4 down to 1, with up to 4 tries each. A
			// failed reset is ignored.
			for (i = 3; i >= 0 ; i--)
			{
				x=0;
				while(x < 4)
				{
					System.Threading.Thread.Sleep(200);
					if(DeviceCtrl.ControlUnit.ResetMixerModular(i,true,800) == TRUE)
					{
						break;
					}
					x++;
				}
			}
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
		}

		/// <summary>
		/// Runs on the UI thread after DoWork returns or throws. e.Error is set only when DoWork
		/// threw, which shows the failure text in red. Per-module failures do not set it, so a run
		/// that has Fail rows still shows "FW Update Done".
		/// </summary>
		private void bkgWorkerFWUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			timerFWUpdate.Stop();
			
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
			GUIFWUpdateEnable(true);
			if(e.Error != null)
			{
				labelFWUpdateString.Text=UpdateString1[2];
				labelFWUpdateString.ForeColor=Color.Red;
			}
			else
				labelFWUpdateString.Text="FW Update Done";
		}
		public bool FormLinkageCommandStart()
		{
			bool TRUE=true;

			// Commands are refused while the UI is being refilled, so a refresh cannot start
			// device traffic.
			if(UIChangeRefreshFlag == TRUE)
			{
				return false;
			}
			
			if(GUICommandStart() == false)
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Refreshes the checked panel before ending the command, then returns GUICommandEnd's
		/// result.
		/// </summary>
		public bool FormLinkageCommandEnd()
		{
			this.RefreshPanel();
            bool status = false;

            status = GUICommandEnd();
            return status;			
		}


		/// <summary>
		/// Reads the module firmware versions inside a command bracket, then writes them into the
		/// list. This panel update runs after FormLinkageCommandEnd has already refreshed the
		/// checked panel.
		/// </summary>
		private void buttonFWUpdateVersion_Click(object sender, EventArgs e)
		{
			if(this.DeviceCtrl != null)
			{
				if(this.FormLinkageCommandStart() == false)
				{
					return;
				}
				
				this.DeviceCtrl.GetMixerModularFWVersion();
				this.FormLinkageCommandEnd();
				this.GUIUpdatePanelFirmwareUpdate();

			}
		}

		/// <summary>
		/// Selects each module in turn and applies a full-panel sub window, top image 0 and sub
		/// input 25. Results are not checked, and there is no command bracket.
		/// </summary>
		private void buttonConfigureModular_Click(object sender, EventArgs e)
		{
			int i;			
			mixerchip0002.MX0002_Window myDefineWin=null;


			for (i = 0; i < DeviceCtrl.MixerUintGroup.Length; i++)
			{
				DeviceCtrl.ControlUnit.SwitchModular((byte)(i+1));
				myDefineWin=new mixerchip0002.MX0002_Window();

				myDefineWin.HStart=0;
				myDefineWin.VStart=0;
				myDefineWin.Width=(uint)DeviceCtrl.GetPanelWidth();
				myDefineWin.Height=(uint)DeviceCtrl.GetPanelHeight();

				DeviceCtrl.MixerUintGroup[i].SetPapModeDefineSub(myDefineWin);
				DeviceCtrl.MixerUintGroup[i].SetPAPImageToTop((byte)0);
				DeviceCtrl.MixerUintGroup[i].SetSubChannelInput(25);


			}

		}

		private void timerFWUpdate_Tick(object sender, EventArgs e)
		{
			this.TimerCounter++;
			// Shows elapsed time as mm:ss. For example, 125 ticks display as "02:05".
			this.labelFWUpdateTimeValue.Text=string.Format("{0:d2}:{1:d2}",TimerCounter/60,TimerCounter%60);
		}

		/// <summary>
		/// The update button is enabled only while the confirm box is checked.
		/// </summary>
		private void checkBoxFWUpdateConfirm_Click(object sender, EventArgs e)
		{
			bool TRUE=true;
			if(this.checkBoxFWUpdateConfirm.Checked ==TRUE)
			{
				buttonFWUpdate.Enabled=true;
			}
			else
			{
				buttonFWUpdate.Enabled=false;
			}
		}

		/// <summary>
		/// Runs the whole scan on the UI thread in a fixed order: port openability first, then
		/// devices and modules on the openable ports, then the tree. Each step reads what the
		/// earlier steps stored in ScanPortArrayData.
		/// </summary>
		private void buttonDeviceScan_Click(object sender, EventArgs e)
		{
			if(this.FormLinkageCommandStart() == false)
			{
				return;
			}           
			this.RefreshScanPortArrayDataFromConnector();
			this.RefreshScanPortArrayDataFromDevice();
			this.RefreshtreeViewInformationFromScanPortArray();
			this.FormLinkageCommandEnd();
		}

		private void buttonResetModulart_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Button pButton=null;
			pButton=(Button)sender;

		}

		/// <summary>
		/// Blanks and repaints all four result pictures before a new run, so results from an
		/// earlier run do not stay on screen.
		/// </summary>
		private void ClearpictrueBoxModularImage()
		{
			this.pictureBoxModular1.Image=null;
			this.pictureBoxModular2.Image=null;
			this.pictureBoxModular3.Image=null;
			this.pictureBoxModular4.Image=null;
			this.pictureBoxModular1.Refresh();
			this.pictureBoxModular2.Refresh();
			this.pictureBoxModular3.Refresh();
			this.pictureBoxModular4.Refresh();
		}
		


		/// <summary>
		/// Maps module index 0..3 to its picture box, using the ok image for true and the fail
		/// image for false. Any other channel value changes nothing.
		/// </summary>
		private void SetpictureBoxModularImage(byte channel,bool image)
		{
			bool TRUE =true;
			switch(channel)
			{
				case 0x00:
					if(image == TRUE)
						this.pictureBoxModular1.Image=image_ok;
					else
						this.pictureBoxModular1.Image=image_fail;
					this.Refresh();
					break;
				case 0x01:
					if(image == TRUE)
						this.pictureBoxModular2.Image=image_ok;
					else
						this.pictureBoxModular2.Image=image_fail;
					this.Refresh();
					break;
				case 0x02:
					if(image == TRUE)
					this.pictureBoxModular3.Image=image_ok;
					else
						this.pictureBoxModular3.Image=image_fail;
					this.pictureBoxModular3.Refresh();
					break;
				case 0x03:
					if(image == TRUE)
						this.pictureBoxModular4.Image=image_ok;
					else
						this.pictureBoxModular4.Image=image_fail;
					this.pictureBoxModular4.Refresh();
					break;
			}
		}

		private void buttonDevExecute_Click(object sender, EventArgs e)
		{
			bool TRUE= true;
			if(this.FormLinkageCommandStart()==false)
				return;
			bool check=TRUE;
			int i;
            mixerchip0002.MX0002_Window myDefineWin = null;

			ClearpictrueBoxModularImage();

			// For each module: select it, check the chip, then run the chosen action. Each step
			// runs only if the earlier ones succeeded, and the final result sets that module's
			// picture.
			for (i = 0; i < DeviceCtrl.MixerUintGroup.Length; i++)
			{
				DeviceCtrl.ControlUnit.SwitchModular((byte)(i+1));
				System.Threading.Thread.Sleep(200);
				check=TRUE;
				if(check == TRUE)
					check=DeviceCtrl.MixerUintGroup[i].CheckChipExist();
				

				//Linkage
				if(this.radioButtonDevLinkage.Checked == TRUE)
				{
					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].GetFlashData(0);
					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].GetRamData(0);
				}
				if(this.radioButtonDevFactoryReset.Checked == TRUE)
				{
					
				}
				if(this.radioButtonDevConfigure.Checked == TRUE)
				{
					myDefineWin=new mixerchip0002.MX0002_Window();

					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].GetFlashData(0);
					// The sub window covers the whole panel, starting at (0,0) and sized from
					// DeviceCtrl.
					myDefineWin.HStart=0;
					myDefineWin.VStart=0;
					myDefineWin.Width=(uint)DeviceCtrl.GetPanelWidth();
					myDefineWin.Height=(uint)DeviceCtrl.GetPanelHeight();

					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].SetPapModeDefineSub(myDefineWin);

					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].SetPAPImageToTop((byte)0);
					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].SetSubChannelInput((byte)25);
					if(check == TRUE)
						check=DeviceCtrl.MixerUintGroup[i].SetPAPSubVisible(TRUE);

				}
				System.Threading.Thread.Sleep(200);
				this.SetpictureBoxModularImage((byte)i,check);
			}
			FormLinkageCommandEnd();
		}

		private void radioButtonEnModular_Click(object sender, EventArgs e)
		{
			RadioButton pRadioButton=null;
			pRadioButton=(RadioButton)sender;
			uint modular;

			//switch model...
			if(radioButtonEnModular1 == pRadioButton)
				modular=(0x00);
			if(radioButtonEnModular2 == pRadioButton)
				modular=(0x01);
			if(radioButtonEnModular3 == pRadioButton)
				modular=(0x02);
			if(radioButtonEnModular4 == pRadioButton)
				modular=(0x03);
		}

		private void buttonCheckModular_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Button pButton=null;
			pButton=(Button)sender;
		}

		private void FormLinkage_Load(object sender, EventArgs e)
		{

		}

		private void comboBoxDeviceID_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool TRUE=true;
			if(UIChangeRefreshFlag == TRUE)
			{
				return;
			}


			// The combo box holds IDs 0..F in order, so the selected index is the ID value.
			DeviceCtrl.ControlUnit.DIPSwitchID=(byte)(this.comboBoxDeviceID.SelectedIndex);


			this.RefreshDeviceStateFromSelectPortParam();

		}

		private void comboBoxComPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool TRUE=true;
			if(UIChangeRefreshFlag == TRUE)
			{
				return;
			}
			// The port name is changed only after the connector is closed. The connector is not
			// reopened here.
			if(DeviceCtrl.pConnector.ConnectorIsOpen() == TRUE)
			{
				DeviceCtrl.pConnector.ConnectorClose();
			}
			// Takes the text of the selected item, which is a name from the last scan.
			DeviceCtrl.pConnector.port.PortName=this.comboBoxComPort.Text;

			this.RefreshDeviceStateFromSelectPortParam();


		}
	}

}
