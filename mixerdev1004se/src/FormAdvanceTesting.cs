/*
 * A bench form for the mixer device with three areas: a serial port picker, six firmware update
 * buttons and five test rows that can be run one at a time or in one batch. Every firmware and
 * test action calls ConnectorOpen on DeviceCtrl.pConnector, shows a modal dialog, and calls
 * ConnectorClose after it returns, so DeviceCtrl must be set by whoever opens this form before
 * those buttons are used. The test rows share state: ArrayCheckBox picks the rows Run executes,
 * and ArrayPictureBox shows the pass or fail image for each row. Both arrays use the same slot
 * index. Picking a port renames the connector's port and probes it with one open and close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using jrdresxLib;
using BaseDeviceClass;
using mixerdev1004se;


namespace mixerdev1004se
{
    /// <summary>
    /// Form Advance Testing
    /// </summary>
    public class FormAdvanceTesting : mixerdev1004seBaseForm
    {
        /// <summary>
        /// Status icon per test row, by slot; both the single-row handler and Run write the pass or
        /// fail image into these same controls.
        /// </summary>
        public PictureBox[] ArrayPictureBox;
        /// <summary>
        /// Selects which slots Run executes; a slot whose box is unchecked is skipped and its icon
        /// keeps whatever image it last had.
        /// </summary>
        public CheckBox[] ArrayCheckBox;
        /// <summary>
        /// Loaded once in the constructor; the same Image instance is assigned to every icon that
        /// marks a passed test.
        /// </summary>
        private Image Image_PortOpen;
        /// <summary>
        /// Assigned to a row's icon when its test dialog ends with anything other than OK.
        /// </summary>
        private Image Image_PortClose;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button buttonFW_SDI;
        private Button buttonFW_Output;
        private Button buttonFW_Control;
        private Button buttonFW_KVM;
        private Button buttonFW_Button;
        private Button buttonFW_Mixer;
        private ComboBox comboBoxPortNumber;
        private Button buttonPortSetting;
        private Label label7;
        private Button buttonRunTesting;
        private PictureBox pictureBoxPort;
        private PictureBox pictureBoxFWMixer;
        private PictureBox pictureBoxFWSDI;
        private PictureBox pictureBoxFWOutput;
        private PictureBox pictureBoxFWControl;
        private PictureBox pictureBoxFWKVM;
        private PictureBox pictureBoxFWButton;
        private Label labelPortState;
        private CheckBox checkBoxTestControl;
        private Panel panel1;
        private CheckBox checkBoxTestButton;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox checkBoxTestKVM;
        private CheckBox checkBoxTestVideoBridge;
        private CheckBox checkBoxTestInputSignal;
        private Panel panel2;
        /// <summary>
        /// Checked when the input signal row should construct FormTestingInputSignal with argument
        /// 1.
        /// </summary>
        private RadioButton radioButtonTestInputSignal_2;
        /// <summary>
        /// Starts checked, so by default the input signal row constructs FormTestingInputSignal
        /// with argument 0.
        /// </summary>
        private RadioButton radioButtonTestInputSignal_1;
        private PictureBox pictureBoxTestInputSignal;
        private PictureBox pictureBoxTestVideoBridge;
        private PictureBox pictureBoxTestKVM;
        private PictureBox pictureBoxTestButton;
        private PictureBox pictureBoxTestControl;
        private Button buttonTestControl;
        private Button buttonTestButton;
        private Button buttonTestKVM;
        private Button buttonTestVideoBridge;
        private Button buttonTestInputSignal;
        private Label label1;
        /// <summary>
        /// InitializeComponent never assigns this container, which is why DisposeComponents tests
        /// it for null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// FormAdvanceTesting
        /// </summary>
        public FormAdvanceTesting()
        {
            FileToolConverter conver = null;
            // Becomes true only after the last array slot is filled, so the finally block can tell
            // a finished constructor from one that threw partway.
            bool constructed = false;
            try
            {
                //
                // Windows 窗体设计器支持所必需的
                //
                this.InitializeComponent();

                // conver expands the $App prefix into a path Image.FromFile can open.
                conver = new FileToolConverter();
                // The open and close port images double as pass and fail marks for the test rows;
                // they are also set on pictureBoxTestControl and the other test icons.
                this.Image_PortOpen = Image.FromFile(conver.ProcessAppPath(@"$App\Resource\PortOpen.gif"));
                this.Image_PortClose = Image.FromFile(conver.ProcessAppPath(@"$App\Resource\PortClose.gif"));

                // Slot order here is the contract for buttonRunTesting_Click: the switch there
                // maps index 0 to 4 to control, button, KVM, video bridge and input signal forms.
                // Reordering these assignments without changing that switch pairs a row's status
                // icon with the wrong test.
                this.ArrayPictureBox = new PictureBox[5];
                this.ArrayCheckBox = new CheckBox[5];
                this.ArrayPictureBox[0] = this.pictureBoxTestControl;
                this.ArrayPictureBox[1] = this.pictureBoxTestButton;
                this.ArrayPictureBox[2] = this.pictureBoxTestKVM;
                this.ArrayPictureBox[3] = this.pictureBoxTestVideoBridge;
                this.ArrayPictureBox[4] = this.pictureBoxTestInputSignal;

                // Four of these boxes start checked in InitializeComponent; checkBoxTestKVM has no
                // Checked setting, so slot 2 starts unchecked.
                this.ArrayCheckBox[0] = this.checkBoxTestControl;
                this.ArrayCheckBox[1] = this.checkBoxTestButton;
                this.ArrayCheckBox[2] = this.checkBoxTestKVM;
                this.ArrayCheckBox[3] = this.checkBoxTestVideoBridge;
                this.ArrayCheckBox[4] = this.checkBoxTestInputSignal;

                constructed = true;
            }
            finally
            {
                // If InitializeComponent, either image load, or the array setup throws, the form
                // is disposed before the exception leaves the constructor, so no half-built window
                // keeps handles. Both images must be present under the application's Resource
                // folder or construction fails.
                if (!constructed)
                {
                    // This calls the Form's Dispose directly, not this class's override, so
                    // DisposeComponents does not run for a form whose construction failed.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        private void DisposeComponents()
        {
            // A null container means nothing beyond the form itself needs releasing.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Both paths end in base.Dispose; components are released first only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // If the container's Dispose throws, the finally block still runs
                    // base.Dispose(true) before the exception continues.
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // With disposing false, managed members such as the container are left alone and
                // only the base cleanup runs.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvanceTesting));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxFWMixer = new System.Windows.Forms.PictureBox();
            this.pictureBoxFWSDI = new System.Windows.Forms.PictureBox();
            this.pictureBoxFWOutput = new System.Windows.Forms.PictureBox();
            this.pictureBoxFWControl = new System.Windows.Forms.PictureBox();
            this.pictureBoxFWKVM = new System.Windows.Forms.PictureBox();
            this.pictureBoxFWButton = new System.Windows.Forms.PictureBox();
            this.buttonFW_Mixer = new System.Windows.Forms.Button();
            this.buttonFW_SDI = new System.Windows.Forms.Button();
            this.buttonFW_Output = new System.Windows.Forms.Button();
            this.buttonFW_Control = new System.Windows.Forms.Button();
            this.buttonFW_KVM = new System.Windows.Forms.Button();
            this.buttonFW_Button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelPortState = new System.Windows.Forms.Label();
            this.pictureBoxPort = new System.Windows.Forms.PictureBox();
            this.comboBoxPortNumber = new System.Windows.Forms.ComboBox();
            this.buttonPortSetting = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxTestInputSignal = new System.Windows.Forms.PictureBox();
            this.pictureBoxTestVideoBridge = new System.Windows.Forms.PictureBox();
            this.pictureBoxTestKVM = new System.Windows.Forms.PictureBox();
            this.pictureBoxTestButton = new System.Windows.Forms.PictureBox();
            this.checkBoxTestControl = new System.Windows.Forms.CheckBox();
            this.checkBoxTestButton = new System.Windows.Forms.CheckBox();
            this.checkBoxTestKVM = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonTestInputSignal_2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTestInputSignal_1 = new System.Windows.Forms.RadioButton();
            this.checkBoxTestInputSignal = new System.Windows.Forms.CheckBox();
            this.pictureBoxTestControl = new System.Windows.Forms.PictureBox();
            this.checkBoxTestVideoBridge = new System.Windows.Forms.CheckBox();
            this.buttonTestControl = new System.Windows.Forms.Button();
            this.buttonTestButton = new System.Windows.Forms.Button();
            this.buttonTestKVM = new System.Windows.Forms.Button();
            this.buttonTestVideoBridge = new System.Windows.Forms.Button();
            this.buttonTestInputSignal = new System.Windows.Forms.Button();
            this.buttonRunTesting = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWMixer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWSDI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWKVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWButton)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPort)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestInputSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestVideoBridge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestKVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestControl)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBoxFWMixer);
            this.groupBox1.Controls.Add(this.pictureBoxFWSDI);
            this.groupBox1.Controls.Add(this.pictureBoxFWOutput);
            this.groupBox1.Controls.Add(this.pictureBoxFWControl);
            this.groupBox1.Controls.Add(this.pictureBoxFWKVM);
            this.groupBox1.Controls.Add(this.pictureBoxFWButton);
            this.groupBox1.Controls.Add(this.buttonFW_Mixer);
            this.groupBox1.Controls.Add(this.buttonFW_SDI);
            this.groupBox1.Controls.Add(this.buttonFW_Output);
            this.groupBox1.Controls.Add(this.buttonFW_Control);
            this.groupBox1.Controls.Add(this.buttonFW_KVM);
            this.groupBox1.Controls.Add(this.buttonFW_Button);
            this.groupBox1.Location = new System.Drawing.Point(12, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 271);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firmware Update";
            // 
            // pictureBoxFWMixer
            // 
            this.pictureBoxFWMixer.Location = new System.Drawing.Point(6, 166);
            this.pictureBoxFWMixer.Name = "pictureBoxFWMixer";
            this.pictureBoxFWMixer.Size = new System.Drawing.Size(24, 23);
            this.pictureBoxFWMixer.TabIndex = 17;
            this.pictureBoxFWMixer.TabStop = false;
            // 
            // pictureBoxFWSDI
            // 
            this.pictureBoxFWSDI.Location = new System.Drawing.Point(6, 137);
            this.pictureBoxFWSDI.Name = "pictureBoxFWSDI";
            this.pictureBoxFWSDI.Size = new System.Drawing.Size(24, 23);
            this.pictureBoxFWSDI.TabIndex = 16;
            this.pictureBoxFWSDI.TabStop = false;
            // 
            // pictureBoxFWOutput
            // 
            this.pictureBoxFWOutput.Location = new System.Drawing.Point(6, 108);
            this.pictureBoxFWOutput.Name = "pictureBoxFWOutput";
            this.pictureBoxFWOutput.Size = new System.Drawing.Size(24, 23);
            this.pictureBoxFWOutput.TabIndex = 15;
            this.pictureBoxFWOutput.TabStop = false;
            // 
            // pictureBoxFWControl
            // 
            this.pictureBoxFWControl.Location = new System.Drawing.Point(6, 79);
            this.pictureBoxFWControl.Name = "pictureBoxFWControl";
            this.pictureBoxFWControl.Size = new System.Drawing.Size(24, 23);
            this.pictureBoxFWControl.TabIndex = 14;
            this.pictureBoxFWControl.TabStop = false;
            // 
            // pictureBoxFWKVM
            // 
            this.pictureBoxFWKVM.Location = new System.Drawing.Point(6, 50);
            this.pictureBoxFWKVM.Name = "pictureBoxFWKVM";
            this.pictureBoxFWKVM.Size = new System.Drawing.Size(24, 23);
            this.pictureBoxFWKVM.TabIndex = 13;
            this.pictureBoxFWKVM.TabStop = false;
            // 
            // pictureBoxFWButton
            // 
            this.pictureBoxFWButton.Location = new System.Drawing.Point(6, 21);
            this.pictureBoxFWButton.Name = "pictureBoxFWButton";
            this.pictureBoxFWButton.Size = new System.Drawing.Size(24, 23);
            this.pictureBoxFWButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFWButton.TabIndex = 12;
            this.pictureBoxFWButton.TabStop = false;
            // 
            // buttonFW_Mixer
            // 
            this.buttonFW_Mixer.Location = new System.Drawing.Point(36, 166);
            this.buttonFW_Mixer.Name = "buttonFW_Mixer";
            this.buttonFW_Mixer.Size = new System.Drawing.Size(120, 23);
            this.buttonFW_Mixer.TabIndex = 11;
            this.buttonFW_Mixer.Text = "Mixer Modular";
            this.buttonFW_Mixer.UseVisualStyleBackColor = true;
            this.buttonFW_Mixer.Click += new System.EventHandler(this.buttonFW_Mixer_Click);
            // 
            // buttonFW_SDI
            // 
            this.buttonFW_SDI.Location = new System.Drawing.Point(36, 137);
            this.buttonFW_SDI.Name = "buttonFW_SDI";
            this.buttonFW_SDI.Size = new System.Drawing.Size(120, 23);
            this.buttonFW_SDI.TabIndex = 4;
            this.buttonFW_SDI.Text = "SDI Modular";
            this.buttonFW_SDI.UseVisualStyleBackColor = true;
            this.buttonFW_SDI.Click += new System.EventHandler(this.buttonFW_SDI_Click);
            // 
            // buttonFW_Output
            // 
            this.buttonFW_Output.Location = new System.Drawing.Point(36, 108);
            this.buttonFW_Output.Name = "buttonFW_Output";
            this.buttonFW_Output.Size = new System.Drawing.Size(120, 23);
            this.buttonFW_Output.TabIndex = 3;
            this.buttonFW_Output.Text = "Output Modular";
            this.buttonFW_Output.UseVisualStyleBackColor = true;
            this.buttonFW_Output.Click += new System.EventHandler(this.buttonFW_Output_Click);
            // 
            // buttonFW_Control
            // 
            this.buttonFW_Control.Location = new System.Drawing.Point(36, 79);
            this.buttonFW_Control.Name = "buttonFW_Control";
            this.buttonFW_Control.Size = new System.Drawing.Size(120, 23);
            this.buttonFW_Control.TabIndex = 2;
            this.buttonFW_Control.Text = "Control Modular";
            this.buttonFW_Control.UseVisualStyleBackColor = true;
            this.buttonFW_Control.Click += new System.EventHandler(this.buttonFW_Control_Click);
            // 
            // buttonFW_KVM
            // 
            this.buttonFW_KVM.Location = new System.Drawing.Point(36, 50);
            this.buttonFW_KVM.Name = "buttonFW_KVM";
            this.buttonFW_KVM.Size = new System.Drawing.Size(120, 23);
            this.buttonFW_KVM.TabIndex = 1;
            this.buttonFW_KVM.Text = "KVM Modular";
            this.buttonFW_KVM.UseVisualStyleBackColor = true;
            this.buttonFW_KVM.Click += new System.EventHandler(this.buttonFW_KVM_Click);
            // 
            // buttonFW_Button
            // 
            this.buttonFW_Button.Location = new System.Drawing.Point(36, 21);
            this.buttonFW_Button.Name = "buttonFW_Button";
            this.buttonFW_Button.Size = new System.Drawing.Size(120, 23);
            this.buttonFW_Button.TabIndex = 0;
            this.buttonFW_Button.Text = "Button Modular";
            this.buttonFW_Button.UseVisualStyleBackColor = true;
            this.buttonFW_Button.Click += new System.EventHandler(this.buttonFW_Button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelPortState);
            this.groupBox2.Controls.Add(this.pictureBoxPort);
            this.groupBox2.Controls.Add(this.comboBoxPortNumber);
            this.groupBox2.Controls.Add(this.buttonPortSetting);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(169, 132);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Port Setting";
            // 
            // labelPortState
            // 
            this.labelPortState.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPortState.ForeColor = System.Drawing.Color.Green;
            this.labelPortState.Location = new System.Drawing.Point(8, 89);
            this.labelPortState.Name = "labelPortState";
            this.labelPortState.Size = new System.Drawing.Size(148, 28);
            this.labelPortState.TabIndex = 4;
            this.labelPortState.Text = "Ready";
            this.labelPortState.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBoxPort
            // 
            this.pictureBoxPort.Location = new System.Drawing.Point(8, 63);
            this.pictureBoxPort.Name = "pictureBoxPort";
            this.pictureBoxPort.Size = new System.Drawing.Size(23, 23);
            this.pictureBoxPort.TabIndex = 3;
            this.pictureBoxPort.TabStop = false;
            // 
            // comboBoxPortNumber
            // 
            this.comboBoxPortNumber.FormattingEnabled = true;
            this.comboBoxPortNumber.Location = new System.Drawing.Point(8, 33);
            this.comboBoxPortNumber.Name = "comboBoxPortNumber";
            this.comboBoxPortNumber.Size = new System.Drawing.Size(148, 20);
            this.comboBoxPortNumber.TabIndex = 2;
            this.comboBoxPortNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxPortNumber_SelectedIndexChanged);
            this.comboBoxPortNumber.DropDown += new System.EventHandler(this.comboBoxPortNumber_DropDown);
            // 
            // buttonPortSetting
            // 
            this.buttonPortSetting.Location = new System.Drawing.Point(37, 63);
            this.buttonPortSetting.Name = "buttonPortSetting";
            this.buttonPortSetting.Size = new System.Drawing.Size(119, 23);
            this.buttonPortSetting.TabIndex = 1;
            this.buttonPortSetting.Text = "Port Setting";
            this.buttonPortSetting.UseVisualStyleBackColor = true;
            this.buttonPortSetting.Click += new System.EventHandler(this.buttonPortSetting_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Port Number: ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.buttonRunTesting);
            this.groupBox3.Location = new System.Drawing.Point(187, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(327, 409);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Testing Step";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(13, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "...";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Location = new System.Drawing.Point(16, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 314);
            this.panel1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTestInputSignal, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTestVideoBridge, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTestKVM, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTestButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTestControl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTestButton, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTestKVM, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxTestControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTestVideoBridge, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonTestControl, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonTestButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonTestKVM, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonTestVideoBridge, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonTestInputSignal, 2, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(269, 306);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBoxTestInputSignal
            // 
            this.pictureBoxTestInputSignal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxTestInputSignal.Location = new System.Drawing.Point(3, 123);
            this.pictureBoxTestInputSignal.Name = "pictureBoxTestInputSignal";
            this.pictureBoxTestInputSignal.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTestInputSignal.TabIndex = 14;
            this.pictureBoxTestInputSignal.TabStop = false;
            // 
            // pictureBoxTestVideoBridge
            // 
            this.pictureBoxTestVideoBridge.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxTestVideoBridge.Location = new System.Drawing.Point(3, 93);
            this.pictureBoxTestVideoBridge.Name = "pictureBoxTestVideoBridge";
            this.pictureBoxTestVideoBridge.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTestVideoBridge.TabIndex = 13;
            this.pictureBoxTestVideoBridge.TabStop = false;
            // 
            // pictureBoxTestKVM
            // 
            this.pictureBoxTestKVM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxTestKVM.Location = new System.Drawing.Point(3, 63);
            this.pictureBoxTestKVM.Name = "pictureBoxTestKVM";
            this.pictureBoxTestKVM.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTestKVM.TabIndex = 12;
            this.pictureBoxTestKVM.TabStop = false;
            // 
            // pictureBoxTestButton
            // 
            this.pictureBoxTestButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxTestButton.Location = new System.Drawing.Point(3, 33);
            this.pictureBoxTestButton.Name = "pictureBoxTestButton";
            this.pictureBoxTestButton.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTestButton.TabIndex = 11;
            this.pictureBoxTestButton.TabStop = false;
            // 
            // checkBoxTestControl
            // 
            this.checkBoxTestControl.AutoSize = true;
            this.checkBoxTestControl.Checked = true;
            this.checkBoxTestControl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTestControl.Location = new System.Drawing.Point(33, 3);
            this.checkBoxTestControl.Name = "checkBoxTestControl";
            this.checkBoxTestControl.Size = new System.Drawing.Size(170, 24);
            this.checkBoxTestControl.TabIndex = 1;
            this.checkBoxTestControl.Text = "Control Testing and FW Check";
            this.checkBoxTestControl.UseVisualStyleBackColor = true;
            // 
            // checkBoxTestButton
            // 
            this.checkBoxTestButton.AutoSize = true;
            this.checkBoxTestButton.Checked = true;
            this.checkBoxTestButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTestButton.Location = new System.Drawing.Point(33, 33);
            this.checkBoxTestButton.Name = "checkBoxTestButton";
            this.checkBoxTestButton.Size = new System.Drawing.Size(181, 24);
            this.checkBoxTestButton.TabIndex = 2;
            this.checkBoxTestButton.Text = "VFD and Button Modular Testing";
            this.checkBoxTestButton.UseVisualStyleBackColor = true;
            // 
            // checkBoxTestKVM
            // 
            this.checkBoxTestKVM.AutoSize = true;
            this.checkBoxTestKVM.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTestKVM.Location = new System.Drawing.Point(33, 63);
            this.checkBoxTestKVM.Name = "checkBoxTestKVM";
            this.checkBoxTestKVM.Size = new System.Drawing.Size(130, 24);
            this.checkBoxTestKVM.TabIndex = 4;
            this.checkBoxTestKVM.Text = "KVM Modular Testing";
            this.checkBoxTestKVM.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonTestInputSignal_2);
            this.panel2.Controls.Add(this.radioButtonTestInputSignal_1);
            this.panel2.Controls.Add(this.checkBoxTestInputSignal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(33, 123);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(201, 74);
            this.panel2.TabIndex = 8;
            // 
            // radioButtonTestInputSignal_2
            // 
            this.radioButtonTestInputSignal_2.AutoSize = true;
            this.radioButtonTestInputSignal_2.Location = new System.Drawing.Point(17, 49);
            this.radioButtonTestInputSignal_2.Name = "radioButtonTestInputSignal_2";
            this.radioButtonTestInputSignal_2.Size = new System.Drawing.Size(84, 16);
            this.radioButtonTestInputSignal_2.TabIndex = 7;
            this.radioButtonTestInputSignal_2.Text = "SDI Modular";
            this.radioButtonTestInputSignal_2.UseVisualStyleBackColor = true;
            // 
            // radioButtonTestInputSignal_1
            // 
            this.radioButtonTestInputSignal_1.AutoSize = true;
            this.radioButtonTestInputSignal_1.Checked = true;
            this.radioButtonTestInputSignal_1.Location = new System.Drawing.Point(17, 27);
            this.radioButtonTestInputSignal_1.Name = "radioButtonTestInputSignal_1";
            this.radioButtonTestInputSignal_1.Size = new System.Drawing.Size(104, 16);
            this.radioButtonTestInputSignal_1.TabIndex = 5;
            this.radioButtonTestInputSignal_1.TabStop = true;
            this.radioButtonTestInputSignal_1.Text = "4 Inputs Modular";
            this.radioButtonTestInputSignal_1.UseVisualStyleBackColor = true;
            // 
            // checkBoxTestInputSignal
            // 
            this.checkBoxTestInputSignal.AutoSize = true;
            this.checkBoxTestInputSignal.Checked = true;
            this.checkBoxTestInputSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestInputSignal.Location = new System.Drawing.Point(0, 5);
            this.checkBoxTestInputSignal.Name = "checkBoxTestInputSignal";
            this.checkBoxTestInputSignal.Size = new System.Drawing.Size(118, 16);
            this.checkBoxTestInputSignal.TabIndex = 6;
            this.checkBoxTestInputSignal.Text = "Input Signal Testing";
            this.checkBoxTestInputSignal.UseVisualStyleBackColor = true;
            this.checkBoxTestInputSignal.CheckedChanged += new System.EventHandler(this.checkBoxTestInputSignal_CheckedChanged);
            // 
            // pictureBoxTestControl
            // 
            this.pictureBoxTestControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxTestControl.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxTestControl.Name = "pictureBoxTestControl";
            this.pictureBoxTestControl.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTestControl.TabIndex = 9;
            this.pictureBoxTestControl.TabStop = false;
            // 
            // checkBoxTestVideoBridge
            // 
            this.checkBoxTestVideoBridge.AutoSize = true;
            this.checkBoxTestVideoBridge.Checked = true;
            this.checkBoxTestVideoBridge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTestVideoBridge.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTestVideoBridge.Location = new System.Drawing.Point(33, 93);
            this.checkBoxTestVideoBridge.Name = "checkBoxTestVideoBridge";
            this.checkBoxTestVideoBridge.Size = new System.Drawing.Size(124, 24);
            this.checkBoxTestVideoBridge.TabIndex = 5;
            this.checkBoxTestVideoBridge.Text = "Video Bridge Testing";
            this.checkBoxTestVideoBridge.UseVisualStyleBackColor = true;
            // 
            // buttonTestControl
            // 
            this.buttonTestControl.Location = new System.Drawing.Point(240, 3);
            this.buttonTestControl.Name = "buttonTestControl";
            this.buttonTestControl.Size = new System.Drawing.Size(26, 23);
            this.buttonTestControl.TabIndex = 16;
            this.buttonTestControl.UseVisualStyleBackColor = true;
            this.buttonTestControl.Click += new System.EventHandler(this.buttonTestStep_Click);
            // 
            // buttonTestButton
            // 
            this.buttonTestButton.Location = new System.Drawing.Point(240, 33);
            this.buttonTestButton.Name = "buttonTestButton";
            this.buttonTestButton.Size = new System.Drawing.Size(26, 23);
            this.buttonTestButton.TabIndex = 18;
            this.buttonTestButton.UseVisualStyleBackColor = true;
            this.buttonTestButton.Click += new System.EventHandler(this.buttonTestStep_Click);
            // 
            // buttonTestKVM
            // 
            this.buttonTestKVM.Location = new System.Drawing.Point(240, 63);
            this.buttonTestKVM.Name = "buttonTestKVM";
            this.buttonTestKVM.Size = new System.Drawing.Size(26, 23);
            this.buttonTestKVM.TabIndex = 19;
            this.buttonTestKVM.UseVisualStyleBackColor = true;
            this.buttonTestKVM.Click += new System.EventHandler(this.buttonTestStep_Click);
            // 
            // buttonTestVideoBridge
            // 
            this.buttonTestVideoBridge.Location = new System.Drawing.Point(240, 93);
            this.buttonTestVideoBridge.Name = "buttonTestVideoBridge";
            this.buttonTestVideoBridge.Size = new System.Drawing.Size(26, 23);
            this.buttonTestVideoBridge.TabIndex = 20;
            this.buttonTestVideoBridge.UseVisualStyleBackColor = true;
            this.buttonTestVideoBridge.Click += new System.EventHandler(this.buttonTestStep_Click);
            // 
            // buttonTestInputSignal
            // 
            this.buttonTestInputSignal.Location = new System.Drawing.Point(240, 123);
            this.buttonTestInputSignal.Name = "buttonTestInputSignal";
            this.buttonTestInputSignal.Size = new System.Drawing.Size(26, 23);
            this.buttonTestInputSignal.TabIndex = 21;
            this.buttonTestInputSignal.UseVisualStyleBackColor = true;
            this.buttonTestInputSignal.Click += new System.EventHandler(this.buttonTestStep_Click);
            // 
            // buttonRunTesting
            // 
            this.buttonRunTesting.Location = new System.Drawing.Point(227, 362);
            this.buttonRunTesting.Name = "buttonRunTesting";
            this.buttonRunTesting.Size = new System.Drawing.Size(84, 31);
            this.buttonRunTesting.TabIndex = 0;
            this.buttonRunTesting.Text = "Run";
            this.buttonRunTesting.UseVisualStyleBackColor = true;
            this.buttonRunTesting.Click += new System.EventHandler(this.buttonRunTesting_Click);
            // 
            // FormAdvanceTesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 434);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormAdvanceTesting";
            this.Text = "Advance Testing";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWMixer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWSDI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWKVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFWButton)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPort)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestInputSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestVideoBridge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestKVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestButton)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTestControl)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// RefreshPortNumber
        /// </summary>
        public void RefreshPortNumber()
        {
            int intCounter = 0;
            string[] PortNames = null;
            object _Item = null;


            // Clearing first keeps ports that were removed since the last drop-down from staying
            // in the list. An empty result from GetPortNames leaves the list empty.
            this.comboBoxPortNumber.Items.Clear();

            // The result is read fresh on each call; nothing is cached between drop-downs.
            PortNames = SerialPort.GetPortNames();

            // Names are added in the order GetPortNames returns them, without sorting, so the
            // order of the list can vary between refreshes.
            for (intCounter = 0; intCounter < PortNames.Length; intCounter++)
            {
                _Item = PortNames[intCounter];
                this.comboBoxPortNumber.Items.Add(_Item);
            }
        }

        /// <summary>
        /// buttonFW_Button_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFW_Button_Click(object sender, System.EventArgs e)
        {
            // Control-unit updates receive DeviceCtrl.ControlUnit, not DeviceCtrl itself. The
            // connector stays open for as long as the modal dialog is shown.
            ctrlchip0001.FormFWUpdate fw = null;

            // Connector Open
            DeviceCtrl.pConnector.ConnectorOpen();

            fw = new ctrlchip0001.FormFWUpdate();
            // FilePath keeps the $App prefix unresolved; the shared ControlUnit is expected to
            // expand it, unlike the output and SDI handlers which resolve it with ProcessAppPath
            // first.
            DeviceCtrl.ControlUnit.FilePath = string.Format(@"$App\Firmware\BUTTON.bin");
            // The module name is appended to the caption that the dialog already has, so the
            // operator can see which board is being flashed.
            fw.Text += string.Format("  - Button Modular");
            // ControlUnit is shared, so the FilePath set above also stays on it after the dialog
            // closes, until the next firmware action replaces it.
            fw.ChipCtrl = DeviceCtrl.ControlUnit;
            // ShowDialog blocks, so ConnectorClose below runs only after the operator closes the
            // update window.
            fw.ShowDialog();


            // Connector Close
            DeviceCtrl.pConnector.ConnectorClose();
        }


        /// <summary>
        /// buttonFW_KVM_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFW_KVM_Click(object sender, System.EventArgs e)
        {
            ctrlchip0001.FormFWUpdate fw = null;
            DeviceCtrl.pConnector.ConnectorOpen();

            fw = new ctrlchip0001.FormFWUpdate();
            // Same flow as the button module, only the image file and window caption differ.
            DeviceCtrl.ControlUnit.FilePath = string.Format(@"$App\Firmware\KVM.bin");
            fw.Text += string.Format("  - KVM Modular");
            fw.ChipCtrl = DeviceCtrl.ControlUnit;
            fw.ShowDialog();

            DeviceCtrl.pConnector.ConnectorClose();

        }

        /// <summary>
        /// buttonFW_Control_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFW_Control_Click(object sender, System.EventArgs e)
        {
            ctrlchip0001.FormFWUpdate fw = null;

            DeviceCtrl.pConnector.ConnectorOpen();

            fw = new ctrlchip0001.FormFWUpdate();
            // Only the control and mixer handlers place their update window at this form's
            // top-left corner; the other firmware dialogs keep their own start position.
            fw.Location = this.Location;
            // Same flow as the button module: the control board's own image, on the shared
            // ControlUnit, so it works on the connector this handler opened.
            DeviceCtrl.ControlUnit.FilePath = string.Format(@"$App\Firmware\CONTROL.bin");
            fw.Text += string.Format("  - Control Modular");
            fw.ChipCtrl = DeviceCtrl.ControlUnit;
            fw.ShowDialog();

            DeviceCtrl.pConnector.ConnectorClose();
        }

        private void buttonFW_Mixer_Click(object sender, EventArgs e)
        {
            FormFirmwareUpdate fw = null;

            DeviceCtrl.pConnector.ConnectorOpen();

            fw = new FormFirmwareUpdate();
            // ConnectorOpen is called a second time here on a connector already opened above.
            DeviceCtrl.pConnector.ConnectorOpen();

            fw.Location = this.Location;
            // The mixer update receives the whole DeviceCtrl, unlike the control-unit updates,
            // which receive only ControlUnit.
            fw.DeviceCtrl = this.DeviceCtrl;
            fw.ShowDialog();

            DeviceCtrl.pConnector.ConnectorClose();
        }

        /// <summary>
        /// OutputModular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFW_Output_Click(object sender, System.EventArgs e)
        {
            // The output and SDI windows receive only the firmware file path and the setting
            // picture path; neither gets DeviceCtrl or a chip object from this handler.
            FormDLINKFirmwareUpdate win = null;
            FileToolConverter conver = null;

            DeviceCtrl.pConnector.ConnectorOpen();
            win = new FormDLINKFirmwareUpdate();
            conver = new FileToolConverter();


            win.Text += string.Format(" - Output Modular");
            // Output and SDI modules are flashed from hex files, and each update window is also
            // given a setting picture shown to the operator.
            win.SetFilePath(conver.ProcessAppPath(@"$App\Firmware\Output.hex"));
            win.SetNLinkSettingPicture(conver.ProcessAppPath(@"$App\Firmware\OutputModular_NLinkSetting.jpg"));


            win.ShowDialog();

            DeviceCtrl.pConnector.ConnectorClose();
        }

        /// <summary>
        /// buttonFW_SDI_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFW_SDI_Click(object sender, System.EventArgs e)
        {
            FormDLINKFirmwareUpdate win = null;
            FileToolConverter conver = null;

            DeviceCtrl.pConnector.ConnectorOpen();

            win = new FormDLINKFirmwareUpdate();
            conver = new FileToolConverter();

            win.Text += string.Format(" - SDI Modular");
            // Same as the output handler, with the SDI hex file and the SDI setting picture.
            win.SetFilePath(conver.ProcessAppPath(@"$App\Firmware\SDI.hex"));
            win.SetNLinkSettingPicture(conver.ProcessAppPath(@"$App\Firmware\SDIModular_NLinkSetting.jpg"));


            win.ShowDialog();

            DeviceCtrl.pConnector.ConnectorClose();
        }

        /// <summary>
        /// buttonTestStep_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTestStep_Click(object sender, EventArgs e)
        {
            bool _true = true;
            Button btn = null;
            mixerdev1004seBaseForm child = null;

            // Each if below compares the sender by reference with one row button. The ifs do not
            // depend on each other, so one wired button matches exactly one branch.
            btn = (Button)sender;
            // The connector is opened once for the whole test dialog and closed after it returns,
            // so the child form runs with the port already open.
            DeviceCtrl.pConnector.ConnectorOpen();
            if (btn == this.buttonTestControl)
            {
                child = new FormTestingControlFunction();
            }
            if (btn == this.buttonTestButton)
            {
                child = new FormTestingButtonModular();
            }
            if (btn == this.buttonTestKVM)
            {
                child = new FormTestingKVMModular();
            }
            if (btn == this.buttonTestVideoBridge)
            {
                child = new FormTestingVideoBridge();
            }
            if (btn == this.buttonTestInputSignal)
            {
                // The first radio button selects the 4 inputs modular test with argument 0; any
                // other state selects argument 1.
                if (radioButtonTestInputSignal_1.Checked == _true)
                {
                    child = new FormTestingInputSignal(0);
                }
                else
                {
                    child = new FormTestingInputSignal(1);
                }
            }

            // child stays null if sender is none of the five test buttons; only those five are
            // wired to this handler.
            child.DeviceCtrl = this.DeviceCtrl;
            // OK from the test dialog counts as pass and shows the open image; any other result,
            // including closing the window, shows the close image.
            if (child.ShowDialog() == DialogResult.OK)
            {
                // The row is matched again by reference to choose its icon. These are the same
                // controls ArrayPictureBox holds, so a single-row test and Run overwrite each
                // other's marks.
                if (btn == this.buttonTestControl)
                {
                    this.pictureBoxTestControl.Image = this.Image_PortOpen;
                }
                if (btn == this.buttonTestButton)
                {
                    this.pictureBoxTestButton.Image = this.Image_PortOpen;
                }
                if (btn == this.buttonTestKVM)
                {
                    this.pictureBoxTestKVM.Image = this.Image_PortOpen;
                }
                if (btn == this.buttonTestVideoBridge)
                {
                    this.pictureBoxTestVideoBridge.Image = this.Image_PortOpen;
                }
                if (btn == this.buttonTestInputSignal)
                {
                    this.pictureBoxTestInputSignal.Image = this.Image_PortOpen;
                }
            }
            else
            {
                if (btn == this.buttonTestControl)
                {
                    this.pictureBoxTestControl.Image = this.Image_PortClose;
                }
                if (btn == this.buttonTestButton)
                {
                    this.pictureBoxTestButton.Image = this.Image_PortClose;
                }
                if (btn == this.buttonTestKVM)
                {
                    this.pictureBoxTestKVM.Image = this.Image_PortClose;
                }
                if (btn == this.buttonTestVideoBridge)
                {
                    this.pictureBoxTestVideoBridge.Image = this.Image_PortClose;
                }
                if (btn == this.buttonTestInputSignal)
                {
                    this.pictureBoxTestInputSignal.Image = this.Image_PortClose;
                }
            }


            DeviceCtrl.pConnector.ConnectorClose();

        }


        #region COM Port Setting

        /// <summary>
        /// comboBoxPortNumber_DropDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxPortNumber_DropDown(object sender, System.EventArgs e)
        {
            // The list is rebuilt on every drop-down so newly plugged adapters appear without
            // reopening the form.
            this.RefreshPortNumber();
        }

        /// <summary>
        /// comboBoxPortNumber_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxPortNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _True is a plain true; the comparisons below behave the same as testing the returned
            // bool directly.
            bool _True = true;
            // Selection can happen before DeviceCtrl is assigned; nothing is probed then and the
            // label keeps its last text.
            if (this.DeviceCtrl == null)
            {
                return;
            }
            // Close before renaming, since SerialPort does not allow PortName to change while the
            // port is open.
            if (this.DeviceCtrl.pConnector.ConnectorIsOpen() == _True)
            {
                this.DeviceCtrl.pConnector.ConnectorClose();
            }
            // The combo text is one of the port names RefreshPortNumber added. For example,
            // choosing COM3 while COM1 is open closes COM1, renames the port to COM3, then opens
            // and closes COM3 as a probe.
            this.DeviceCtrl.pConnector.port.PortName = this.comboBoxPortNumber.Text;


            // Opening is only a probe: on success the label shows Ready and the port is closed
            // again at once, so the port is free until a test or firmware action opens it.
            if (this.DeviceCtrl.pConnector.ConnectorOpen() == _True)
            {
                // string.Format with no arguments returns the text unchanged.
                this.labelPortState.Text = string.Format("Ready");
                this.labelPortState.ForeColor = Color.Green;
                this.DeviceCtrl.pConnector.ConnectorClose();
            }
            else
            {
                this.labelPortState.Text = string.Format("Not Ready");
                this.labelPortState.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// checkBoxTestInputSignal_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxTestInputSignal_CheckedChanged(object sender, EventArgs e)
        {
            // The module choice only matters when input signal testing is checked, so both radio
            // buttons follow that box.
            this.radioButtonTestInputSignal_1.Enabled = this.checkBoxTestInputSignal.Checked;
            this.radioButtonTestInputSignal_2.Enabled = this.checkBoxTestInputSignal.Checked;
        }

        /// <summary>
        /// buttonRunTesting_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRunTesting_Click(object sender, EventArgs e)
        {
            bool _true = true;
            mixerdev1004seBaseForm child = null;

            // One open covers every selected test in the run; the matching close comes only after
            // the last dialog returns.
            this.DeviceCtrl.pConnector.ConnectorOpen();
            // Loop bound comes from ArrayPictureBox but ArrayCheckBox is indexed too, so both
            // arrays must keep the same length and slot order. Index id also selects the child
            // form in the switch below, so slot 0 is control, 1 button, 2 KVM, 3 video bridge, 4
            // input signal.
            for (int id = 0; id < this.ArrayPictureBox.Length; id++)
            {
                // With the designer defaults the KVM box is unchecked, so Run shows four dialogs
                // in the order control, button, video bridge, input signal, and the KVM icon is
                // left unchanged.
                if (this.ArrayCheckBox[id].Checked != _true)
                {
                    continue;
                }


                // Each case assigns a fresh child, so a value from an earlier pass is never reused
                // for a checked slot. Adding a sixth slot to the arrays without a case here would
                // reuse the previous child form.
                switch (id)
                {
                    case 0:
                        child = new FormTestingControlFunction();
                        break;
                    case 1:
                        child = new FormTestingButtonModular();
                        break;
                    case 2:
                        child = new FormTestingKVMModular();
                        break;
                    case 3:
                        child = new FormTestingVideoBridge();
                        break;
                    case 4:
                        // This repeats the radio-button mapping of buttonTestStep_Click, so a
                        // change to the input signal arguments must be made in both places.
                        if (this.radioButtonTestInputSignal_1.Checked == _true)
                        {
                            child = new FormTestingInputSignal(0);
                        }
                        else
                        {
                            child = new FormTestingInputSignal(1);
                        }
                        break;
                }

                // Each child gets the same DeviceCtrl, so every test in the run works through the
                // connector opened before the loop.
                child.DeviceCtrl = this.DeviceCtrl;
                // Dialogs run one after another and each blocks until closed; with all five boxes
                // checked the operator works through five dialogs in slot order on one open
                // connector.
                if (child.ShowDialog() == DialogResult.OK)
                {
                    // A failed or cancelled test does not stop the run; the loop goes on to the
                    // next checked slot and records each result on its own row.
                    this.ArrayPictureBox[id].Image = this.Image_PortOpen;
                }
                else
                {
                    this.ArrayPictureBox[id].Image = this.Image_PortClose;
                }
            }

            // Reached only if no dialog throws; an exception from a child leaves the connector
            // open.
            this.DeviceCtrl.pConnector.ConnectorClose();

        }

        /// <summary>
        /// buttonPortSetting_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPortSetting_Click(object sender, EventArgs e)
        {
        }
        #endregion COM Port Setting

    }
}
