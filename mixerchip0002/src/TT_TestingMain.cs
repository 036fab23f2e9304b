/*
 * Runs a fixed fifteen-step factory test on a device reached through a serial connector, and shows
 * one status icon and one label per step in a grid. The constructor loads three status images and
 * reads a firmware version and a serial-number header from a data file. It then builds parallel
 * label and icon arrays whose indexes are the step numbers. TestingPattern runs from the current
 * stepNumber and is called when the form is shown and by the Start/Next and Retry buttons. Step 0
 * finds a working serial port, and steps 1 to 14 each open a modal page that gets the form's
 * DeviceCtrl. The stepNumber field and the Start button caption are the state carried between
 * runs, and the caption decides whether a click restarts at 0 or moves on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using jrdresxLib;

namespace mixerchip0002
{
    /// <summary>
    /// DeviceCtrl is not declared in this class, so it comes from mixerchip0002BaseForm. This form
    /// adds only the step sequence and its on-screen status.
    /// </summary>
    public class TT_TestingMain : mixerchip0002BaseForm
    {
        /// <summary>
        /// This is the firmware version that the step 1 page is told to expect. It is read as the
        /// first string of TT_TestingDATA.txt.
        /// </summary>
        private String FWVersion;
        /// <summary>
        /// This is handed unchanged to the step 13 page. It is read as the second string of
        /// TT_TestingDATA.txt.
        /// </summary>
        private String SNCodeHeader;
        /// <summary>
        /// The three images are loaded once in the constructor and then shared by every icon. Each
        /// step's icon is only pointed at one of them.
        /// </summary>
        private Image Image_PortOpen;
        private Image Image_PortClose;
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// This marks the icon of the step that is currently running until the step's result
        /// replaces it.
        /// </summary>
        private Image Image_Run;
        /// <summary>
        /// This is parallel to pArrayPictureStep. Entry n is the label beside icon n, and both
        /// follow the on-screen order from Step 1 to Step 15.
        /// </summary>
        private Label[] pArrayLabelStep;
        /// <summary>
        /// The array has fifteen icons, indexed by stepNumber from 0 to 14. Index 0 is port
        /// detection and index 14 is the DIP switch step.
        /// </summary>
        private PictureBox[] pArrayPictureStep;
        private Button buttonTestingRetry;
        /// <summary>
        /// This is the index of the step the next call to TestingPattern starts from. It is a Byte,
        /// so it keeps its value between runs and is only changed by the loop, the Start/Next
        /// button and the constructor.
        /// </summary>
        private Byte stepNumber;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_CheckRF;
        private System.Windows.Forms.Label label_DetectRS232;
        private System.Windows.Forms.Label label_CheckRelay;
        private System.Windows.Forms.Label label_CheckHDMIVideo;
        private System.Windows.Forms.Label label_CheckYPbPrVideo;
        private System.Windows.Forms.Label label_CheckWiFi;
        private System.Windows.Forms.Label label_CheckPCAudio;
        private System.Windows.Forms.Label label_CheckHDMIAudio;
        private System.Windows.Forms.Label label_CheckRLAudio;
        private System.Windows.Forms.Label label_CheckCVBSVideo;
        private System.Windows.Forms.Label label_CheckLED;
        private System.Windows.Forms.Label label_CheckResolution;
        private System.Windows.Forms.Label label_CheckDIPSwitch;
        private System.Windows.Forms.Label label_CheckFWVersion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_SNCode;
        private System.Windows.Forms.PictureBox pictureBox_DetectRS232;
        private System.Windows.Forms.PictureBox pictureBox_CheckLED;
        private System.Windows.Forms.PictureBox pictureBox_CheckRF;
        private System.Windows.Forms.PictureBox pictureBox_CheckRelay;
        private System.Windows.Forms.PictureBox pictureBox_CheckWiFi;
        private System.Windows.Forms.PictureBox pictureBox_CheckFWVersion;
        private System.Windows.Forms.PictureBox pictureBox_CheckHDMIVideo;
        private System.Windows.Forms.PictureBox pictureBox_CheckYPbPrVideo;
        private System.Windows.Forms.PictureBox pictureBox_CheckCVBSVideo;
        private System.Windows.Forms.PictureBox pictureBox_CheckHDMIAudio;
        private System.Windows.Forms.PictureBox pictureBox_CheckRLAudio;
        private System.Windows.Forms.PictureBox pictureBox_CheckPCAudio;
        private System.Windows.Forms.PictureBox pictureBox_CheckResolution;
        private System.Windows.Forms.PictureBox pictureBox_CheckDIPSwitch;
        private System.Windows.Forms.PictureBox pictureBox_SNCode;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Button buttonTestingStart;
        private System.ComponentModel.Container components;


        /// <summary>
        /// 初始化窗体
        /// </summary>
        public TT_TestingMain()
        {
            // The same reader resolves the "$App" resource paths and then reads the data file. It
            // is released once both uses are done.
            FileToolConverter pIniFile = null;

            try
            {
                // 初始化组件
                InitializeComponent();

                pIniFile = new FileToolConverter();

                //--- initialize the picture
                this.Image_PortOpen = global::System.Drawing.Image.FromFile(pIniFile.ProcessAppPath("$App\\Resource\\PortOpen.gif"));
                // A missing or unreadable image file makes Image.FromFile throw. The exception
                // goes to the catch below, so the form is never half-built.
                this.Image_PortClose = global::System.Drawing.Image.FromFile(pIniFile.ProcessAppPath("$App\\Resource\\PortClose.gif"));
                this.Image_Run = global::System.Drawing.Image.FromFile(pIniFile.ProcessAppPath("$App\\Resource\\Run.ico"));

                // The file is read in order. The first string is the firmware version and the
                // second is the serial number header. If the file cannot be opened, both fields
                // stay null.
                String strIniFile = "$App\\TT_TestingDATA.txt";
                // OpenFile reports success as a bool. On false the reads are skipped and no
                // exception is raised, so the form still opens.
                if(pIniFile.OpenFile(strIniFile))
                {
                    // Each call returns the next string in the file. Swapping these two lines
                    // would swap the version and the header.
                    this.FWVersion =  pIniFile.AnalyseStringDataStr();
                    this.SNCodeHeader = pIniFile.AnalyseStringDataStr();
                }

                // The reader is released before the step arrays are built. It is not needed after
                // the two strings are read.
                if(pIniFile != null)
                    pIniFile.Dispose();


                //-------------------------------------------
                Label[] labels = new Label[] { 
                    this.label_DetectRS232,
                    this.label_CheckFWVersion,                   
                    this.label_CheckLED,
                    this.label_CheckRF,
                    this.label_CheckRelay,
                    this.label_CheckWiFi,                
                    this.label_CheckHDMIVideo,
                    this.label_CheckYPbPrVideo,
                    this.label_CheckCVBSVideo,                    
                    this.label_CheckHDMIAudio,
                    this.label_CheckRLAudio,
                    this.label_CheckPCAudio,
                    this.label_CheckResolution,
                    this.label_SNCode,
                    this.label_CheckDIPSwitch
                };
                // From here on, the step index is the only link between a step and its label.
                this.pArrayLabelStep = labels; 

                // This array is in the same order as labels. The step index selects both the icon
                // and its label.
                PictureBox[] pictures = new PictureBox[] { 
                    this.pictureBox_DetectRS232, 
                    this.pictureBox_CheckFWVersion,                    
                    this.pictureBox_CheckLED,
                    this.pictureBox_CheckRF,    
                    this.pictureBox_CheckRelay,
                    this.pictureBox_CheckWiFi, 
                    this.pictureBox_CheckHDMIVideo,
                    this.pictureBox_CheckYPbPrVideo,
                    this.pictureBox_CheckCVBSVideo,                   
                    this.pictureBox_CheckHDMIAudio,
                    this.pictureBox_CheckRLAudio,
                    this.pictureBox_CheckPCAudio,     
                    this.pictureBox_CheckResolution,
                    this.pictureBox_SNCode,
                    this.pictureBox_CheckDIPSwitch            
                };
                // Both arrays have fifteen entries. The bound check in TestingPattern and the
                // "stepNumber == 14" test depend on that count.
                this.pArrayPictureStep = pictures;   
             
                // The first run after the form opens begins with port detection.
                stepNumber = 0;
                //----------------------------------
               
            }
            catch(Exception)
            {
                // If construction fails, the base form's resources are released before the
                // exception is passed on.
                base.Dispose(true);
                // A bare throw passes on the original exception with its stack trace, so the
                // caller sees which load failed.
                throw;
            }

        }



        /// <summary>
        /// 清理任何使用的资源
        /// </summary>
        private void CleanComponents()
        {
            // InitializeComponent never creates a container, so components is null and this check
            // makes the call do nothing.
            if(components != null)
            {
                components.Dispose();
            }

        }



        /// <summary>
        /// 初始化窗体组件
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonTestingRetry = new System.Windows.Forms.Button();
            this.buttonTestingStart = new System.Windows.Forms.Button();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label_CheckRLAudio = new System.Windows.Forms.Label();
            this.label_CheckFWVersion = new System.Windows.Forms.Label();
            this.label_CheckHDMIAudio = new System.Windows.Forms.Label();
            this.label_CheckHDMIVideo = new System.Windows.Forms.Label();
            this.pictureBox_CheckFWVersion = new System.Windows.Forms.PictureBox();
            this.label_CheckYPbPrVideo = new System.Windows.Forms.Label();
            this.label_CheckCVBSVideo = new System.Windows.Forms.Label();
            this.label_CheckPCAudio = new System.Windows.Forms.Label();
            this.label_CheckResolution = new System.Windows.Forms.Label();
            this.pictureBox_DetectRS232 = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckHDMIVideo = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckYPbPrVideo = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckCVBSVideo = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckHDMIAudio = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckRLAudio = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckPCAudio = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckResolution = new System.Windows.Forms.PictureBox();
            this.label_DetectRS232 = new System.Windows.Forms.Label();
            this.label_CheckDIPSwitch = new System.Windows.Forms.Label();
            this.label_SNCode = new System.Windows.Forms.Label();
            this.pictureBox_SNCode = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckDIPSwitch = new System.Windows.Forms.PictureBox();
            this.label_CheckWiFi = new System.Windows.Forms.Label();
            this.label_CheckRelay = new System.Windows.Forms.Label();
            this.label_CheckRF = new System.Windows.Forms.Label();
            this.label_CheckLED = new System.Windows.Forms.Label();
            this.pictureBox_CheckWiFi = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckRelay = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckRF = new System.Windows.Forms.PictureBox();
            this.pictureBox_CheckLED = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckFWVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DetectRS232)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckHDMIVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckYPbPrVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckCVBSVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckHDMIAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckRLAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckPCAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SNCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckDIPSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckWiFi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckRelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckRF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckLED)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.393F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.607F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Estrangelo Edessa", 8.25F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1092, 656);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.buttonTestingRetry);
            this.panel1.Controls.Add(this.buttonTestingStart);
            this.panel1.Controls.Add(this.pictureBox16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.panel1.Location = new System.Drawing.Point(657, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 600);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // buttonTestingRetry
            // 
            this.buttonTestingRetry.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTestingRetry.Location = new System.Drawing.Point(20, 545);
            this.buttonTestingRetry.Name = "buttonTestingRetry";
            this.buttonTestingRetry.Size = new System.Drawing.Size(162, 44);
            this.buttonTestingRetry.TabIndex = 3;
            this.buttonTestingRetry.Text = "Retry";
            this.buttonTestingRetry.UseVisualStyleBackColor = true;
            this.buttonTestingRetry.Click += new System.EventHandler(this.buttonTestingRetry_Click);
            // 
            // buttonTestingStart
            // 
            this.buttonTestingStart.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTestingStart.Location = new System.Drawing.Point(202, 545);
            this.buttonTestingStart.Name = "buttonTestingStart";
            this.buttonTestingStart.Size = new System.Drawing.Size(162, 44);
            this.buttonTestingStart.TabIndex = 2;
            this.buttonTestingStart.Text = "Start";
            this.buttonTestingStart.UseVisualStyleBackColor = true;
            this.buttonTestingStart.Click += new System.EventHandler(this.buttonTestingStart_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(13, 6);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(410, 314);
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label_CheckRLAudio, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckFWVersion, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckHDMIAudio, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckHDMIVideo, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckFWVersion, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckYPbPrVideo, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckCVBSVideo, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckPCAudio, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckResolution, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_DetectRS232, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckHDMIVideo, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckYPbPrVideo, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckCVBSVideo, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckHDMIAudio, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckRLAudio, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckPCAudio, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckResolution, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.label_DetectRS232, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckDIPSwitch, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.label_SNCode, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_SNCode, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckDIPSwitch, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckWiFi, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckRelay, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckRF, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label_CheckLED, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckWiFi, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckRelay, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckRF, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox_CheckLED, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(67, 53);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 16;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(584, 600);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // label_CheckRLAudio
            // 
            this.label_CheckRLAudio.AutoSize = true;
            this.label_CheckRLAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckRLAudio.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckRLAudio.Location = new System.Drawing.Point(43, 400);
            this.label_CheckRLAudio.Name = "label_CheckRLAudio";
            this.label_CheckRLAudio.Size = new System.Drawing.Size(538, 40);
            this.label_CheckRLAudio.TabIndex = 7;
            this.label_CheckRLAudio.Text = "Step 11: 輸入聲音切換至R/L Audio Input";
            this.label_CheckRLAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckFWVersion
            // 
            this.label_CheckFWVersion.AutoSize = true;
            this.label_CheckFWVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckFWVersion.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckFWVersion.Location = new System.Drawing.Point(43, 40);
            this.label_CheckFWVersion.Name = "label_CheckFWVersion";
            this.label_CheckFWVersion.Size = new System.Drawing.Size(538, 40);
            this.label_CheckFWVersion.TabIndex = 14;
            this.label_CheckFWVersion.Text = "Step 2: 確認Mixer Module韌體版本";
            this.label_CheckFWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckHDMIAudio
            // 
            this.label_CheckHDMIAudio.AutoSize = true;
            this.label_CheckHDMIAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckHDMIAudio.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckHDMIAudio.Location = new System.Drawing.Point(43, 360);
            this.label_CheckHDMIAudio.Name = "label_CheckHDMIAudio";
            this.label_CheckHDMIAudio.Size = new System.Drawing.Size(538, 40);
            this.label_CheckHDMIAudio.TabIndex = 8;
            this.label_CheckHDMIAudio.Text = "Step 10: 輸入聲音切換至HDMI Audio Input";
            this.label_CheckHDMIAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckHDMIVideo
            // 
            this.label_CheckHDMIVideo.AutoSize = true;
            this.label_CheckHDMIVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckHDMIVideo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckHDMIVideo.Location = new System.Drawing.Point(43, 240);
            this.label_CheckHDMIVideo.Name = "label_CheckHDMIVideo";
            this.label_CheckHDMIVideo.Size = new System.Drawing.Size(538, 40);
            this.label_CheckHDMIVideo.TabIndex = 3;
            this.label_CheckHDMIVideo.Text = "Step 7: 輸入影像切換至HDMI, 確認輸入影像正常";
            this.label_CheckHDMIVideo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_CheckFWVersion
            // 
            this.pictureBox_CheckFWVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckFWVersion.Location = new System.Drawing.Point(3, 43);
            this.pictureBox_CheckFWVersion.Name = "pictureBox_CheckFWVersion";
            this.pictureBox_CheckFWVersion.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckFWVersion.TabIndex = 20;
            this.pictureBox_CheckFWVersion.TabStop = false;
            // 
            // label_CheckYPbPrVideo
            // 
            this.label_CheckYPbPrVideo.AutoSize = true;
            this.label_CheckYPbPrVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckYPbPrVideo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckYPbPrVideo.Location = new System.Drawing.Point(43, 280);
            this.label_CheckYPbPrVideo.Name = "label_CheckYPbPrVideo";
            this.label_CheckYPbPrVideo.Size = new System.Drawing.Size(538, 40);
            this.label_CheckYPbPrVideo.TabIndex = 4;
            this.label_CheckYPbPrVideo.Text = "Step 8: 輸入影像切換至YPbPr, 確認輸入影像正常";
            this.label_CheckYPbPrVideo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckCVBSVideo
            // 
            this.label_CheckCVBSVideo.AutoSize = true;
            this.label_CheckCVBSVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckCVBSVideo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckCVBSVideo.Location = new System.Drawing.Point(43, 320);
            this.label_CheckCVBSVideo.Name = "label_CheckCVBSVideo";
            this.label_CheckCVBSVideo.Size = new System.Drawing.Size(538, 40);
            this.label_CheckCVBSVideo.TabIndex = 6;
            this.label_CheckCVBSVideo.Text = "Step 9: 輸入影像切換至CVBS, 確認輸入影像正常";
            this.label_CheckCVBSVideo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckPCAudio
            // 
            this.label_CheckPCAudio.AutoSize = true;
            this.label_CheckPCAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckPCAudio.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckPCAudio.Location = new System.Drawing.Point(43, 440);
            this.label_CheckPCAudio.Name = "label_CheckPCAudio";
            this.label_CheckPCAudio.Size = new System.Drawing.Size(538, 40);
            this.label_CheckPCAudio.TabIndex = 9;
            this.label_CheckPCAudio.Text = "Step 12: 輸入聲音切換至PC Audio Input";
            this.label_CheckPCAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckResolution
            // 
            this.label_CheckResolution.AutoSize = true;
            this.label_CheckResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckResolution.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckResolution.Location = new System.Drawing.Point(43, 480);
            this.label_CheckResolution.Name = "label_CheckResolution";
            this.label_CheckResolution.Size = new System.Drawing.Size(538, 40);
            this.label_CheckResolution.TabIndex = 12;
            this.label_CheckResolution.Text = "Step 13: 切換輸出解析度為1920 x1080";
            this.label_CheckResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_DetectRS232
            // 
            this.pictureBox_DetectRS232.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_DetectRS232.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_DetectRS232.Name = "pictureBox_DetectRS232";
            this.pictureBox_DetectRS232.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_DetectRS232.TabIndex = 15;
            this.pictureBox_DetectRS232.TabStop = false;
            // 
            // pictureBox_CheckHDMIVideo
            // 
            this.pictureBox_CheckHDMIVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckHDMIVideo.Location = new System.Drawing.Point(3, 243);
            this.pictureBox_CheckHDMIVideo.Name = "pictureBox_CheckHDMIVideo";
            this.pictureBox_CheckHDMIVideo.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckHDMIVideo.TabIndex = 21;
            this.pictureBox_CheckHDMIVideo.TabStop = false;
            // 
            // pictureBox_CheckYPbPrVideo
            // 
            this.pictureBox_CheckYPbPrVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckYPbPrVideo.Location = new System.Drawing.Point(3, 283);
            this.pictureBox_CheckYPbPrVideo.Name = "pictureBox_CheckYPbPrVideo";
            this.pictureBox_CheckYPbPrVideo.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckYPbPrVideo.TabIndex = 22;
            this.pictureBox_CheckYPbPrVideo.TabStop = false;
            // 
            // pictureBox_CheckCVBSVideo
            // 
            this.pictureBox_CheckCVBSVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckCVBSVideo.Location = new System.Drawing.Point(3, 323);
            this.pictureBox_CheckCVBSVideo.Name = "pictureBox_CheckCVBSVideo";
            this.pictureBox_CheckCVBSVideo.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckCVBSVideo.TabIndex = 23;
            this.pictureBox_CheckCVBSVideo.TabStop = false;
            // 
            // pictureBox_CheckHDMIAudio
            // 
            this.pictureBox_CheckHDMIAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckHDMIAudio.Location = new System.Drawing.Point(3, 363);
            this.pictureBox_CheckHDMIAudio.Name = "pictureBox_CheckHDMIAudio";
            this.pictureBox_CheckHDMIAudio.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckHDMIAudio.TabIndex = 24;
            this.pictureBox_CheckHDMIAudio.TabStop = false;
            // 
            // pictureBox_CheckRLAudio
            // 
            this.pictureBox_CheckRLAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckRLAudio.Location = new System.Drawing.Point(3, 403);
            this.pictureBox_CheckRLAudio.Name = "pictureBox_CheckRLAudio";
            this.pictureBox_CheckRLAudio.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckRLAudio.TabIndex = 25;
            this.pictureBox_CheckRLAudio.TabStop = false;
            // 
            // pictureBox_CheckPCAudio
            // 
            this.pictureBox_CheckPCAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckPCAudio.Location = new System.Drawing.Point(3, 443);
            this.pictureBox_CheckPCAudio.Name = "pictureBox_CheckPCAudio";
            this.pictureBox_CheckPCAudio.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckPCAudio.TabIndex = 26;
            this.pictureBox_CheckPCAudio.TabStop = false;
            // 
            // pictureBox_CheckResolution
            // 
            this.pictureBox_CheckResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckResolution.Location = new System.Drawing.Point(3, 483);
            this.pictureBox_CheckResolution.Name = "pictureBox_CheckResolution";
            this.pictureBox_CheckResolution.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckResolution.TabIndex = 27;
            this.pictureBox_CheckResolution.TabStop = false;
            // 
            // label_DetectRS232
            // 
            this.label_DetectRS232.AutoSize = true;
            this.label_DetectRS232.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DetectRS232.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DetectRS232.Location = new System.Drawing.Point(43, 0);
            this.label_DetectRS232.Name = "label_DetectRS232";
            this.label_DetectRS232.Size = new System.Drawing.Size(538, 40);
            this.label_DetectRS232.TabIndex = 1;
            this.label_DetectRS232.Text = "Step 1: USB to Mixer Module 偵測設定和初始設定";
            this.label_DetectRS232.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckDIPSwitch
            // 
            this.label_CheckDIPSwitch.AutoSize = true;
            this.label_CheckDIPSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckDIPSwitch.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckDIPSwitch.Location = new System.Drawing.Point(43, 560);
            this.label_CheckDIPSwitch.Name = "label_CheckDIPSwitch";
            this.label_CheckDIPSwitch.Size = new System.Drawing.Size(538, 40);
            this.label_CheckDIPSwitch.TabIndex = 11;
            this.label_CheckDIPSwitch.Text = "Step 15: 撥動DIP Switch執行Factory Reset";
            this.label_CheckDIPSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SNCode
            // 
            this.label_SNCode.AutoSize = true;
            this.label_SNCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_SNCode.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SNCode.Location = new System.Drawing.Point(43, 520);
            this.label_SNCode.Name = "label_SNCode";
            this.label_SNCode.Size = new System.Drawing.Size(538, 40);
            this.label_SNCode.TabIndex = 12;
            this.label_SNCode.Text = "Step 14: 寫入SN 編碼";
            this.label_SNCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_SNCode
            // 
            this.pictureBox_SNCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_SNCode.Location = new System.Drawing.Point(3, 523);
            this.pictureBox_SNCode.Name = "pictureBox_SNCode";
            this.pictureBox_SNCode.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_SNCode.TabIndex = 29;
            this.pictureBox_SNCode.TabStop = false;
            // 
            // pictureBox_CheckDIPSwitch
            // 
            this.pictureBox_CheckDIPSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckDIPSwitch.Location = new System.Drawing.Point(3, 563);
            this.pictureBox_CheckDIPSwitch.Name = "pictureBox_CheckDIPSwitch";
            this.pictureBox_CheckDIPSwitch.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckDIPSwitch.TabIndex = 28;
            this.pictureBox_CheckDIPSwitch.TabStop = false;
            // 
            // label_CheckWiFi
            // 
            this.label_CheckWiFi.AutoSize = true;
            this.label_CheckWiFi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckWiFi.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckWiFi.Location = new System.Drawing.Point(43, 200);
            this.label_CheckWiFi.Name = "label_CheckWiFi";
            this.label_CheckWiFi.Size = new System.Drawing.Size(538, 40);
            this.label_CheckWiFi.TabIndex = 5;
            this.label_CheckWiFi.Text = "Step 6: WiFi 無線網路接收正常";
            this.label_CheckWiFi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckRelay
            // 
            this.label_CheckRelay.AutoSize = true;
            this.label_CheckRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckRelay.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckRelay.Location = new System.Drawing.Point(43, 160);
            this.label_CheckRelay.Name = "label_CheckRelay";
            this.label_CheckRelay.Size = new System.Drawing.Size(538, 40);
            this.label_CheckRelay.TabIndex = 2;
            this.label_CheckRelay.Text = "Step 5: Mixer Power Relay 工作正常";
            this.label_CheckRelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckRF
            // 
            this.label_CheckRF.AutoSize = true;
            this.label_CheckRF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckRF.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckRF.Location = new System.Drawing.Point(43, 120);
            this.label_CheckRF.Name = "label_CheckRF";
            this.label_CheckRF.Size = new System.Drawing.Size(538, 40);
            this.label_CheckRF.TabIndex = 0;
            this.label_CheckRF.Text = "Step 4: RF 遙控器接收正常";
            this.label_CheckRF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_CheckLED
            // 
            this.label_CheckLED.AutoSize = true;
            this.label_CheckLED.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CheckLED.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CheckLED.Location = new System.Drawing.Point(43, 80);
            this.label_CheckLED.Name = "label_CheckLED";
            this.label_CheckLED.Size = new System.Drawing.Size(538, 40);
            this.label_CheckLED.TabIndex = 13;
            this.label_CheckLED.Text = "Step 3: 確認Power LED 正常發亮";
            this.label_CheckLED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_CheckWiFi
            // 
            this.pictureBox_CheckWiFi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckWiFi.Location = new System.Drawing.Point(3, 203);
            this.pictureBox_CheckWiFi.Name = "pictureBox_CheckWiFi";
            this.pictureBox_CheckWiFi.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckWiFi.TabIndex = 19;
            this.pictureBox_CheckWiFi.TabStop = false;
            // 
            // pictureBox_CheckRelay
            // 
            this.pictureBox_CheckRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckRelay.Location = new System.Drawing.Point(3, 163);
            this.pictureBox_CheckRelay.Name = "pictureBox_CheckRelay";
            this.pictureBox_CheckRelay.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckRelay.TabIndex = 18;
            this.pictureBox_CheckRelay.TabStop = false;
            // 
            // pictureBox_CheckRF
            // 
            this.pictureBox_CheckRF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckRF.Location = new System.Drawing.Point(3, 123);
            this.pictureBox_CheckRF.Name = "pictureBox_CheckRF";
            this.pictureBox_CheckRF.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckRF.TabIndex = 17;
            this.pictureBox_CheckRF.TabStop = false;
            // 
            // pictureBox_CheckLED
            // 
            this.pictureBox_CheckLED.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_CheckLED.Location = new System.Drawing.Point(3, 83);
            this.pictureBox_CheckLED.Name = "pictureBox_CheckLED";
            this.pictureBox_CheckLED.Size = new System.Drawing.Size(34, 34);
            this.pictureBox_CheckLED.TabIndex = 16;
            this.pictureBox_CheckLED.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label16.Font = new System.Drawing.Font("Arial Black", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label16.Location = new System.Drawing.Point(67, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(584, 38);
            this.label16.TabIndex = 16;
            this.label16.Text = "TTTV v2.5 測試程式 (V1.0)";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // TT_TestingMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1092, 656);
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "TT_TestingMain";
            this.Text = "TTTV V2.5 Testing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.TT_TestingMain_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TT_TestingMain_KeyPress);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckFWVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DetectRS232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckHDMIVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckYPbPrVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckCVBSVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckHDMIAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckRLAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckPCAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SNCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckDIPSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckWiFi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckRelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckRF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CheckLED)).EndInit();
            this.ResumeLayout(false);

        }


        private void button1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// This is attached to panel1.Paint. With an empty body the panel draws only its default
        /// background and its child controls.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        //-------------------------------------------------------------------------
        private void TestingPattern()
        {
            // bSTOP is compared with this constant each time, so "== bTrue" reads as "the current
            // step has passed so far".
            const Boolean bTrue = true;
            // Despite its name, true means the current step passed and the loop goes on, and false
            // means the step failed and the run stops.
            Boolean bSTOP;
            int i;
            // Each page variable is used only inside its own case. It is created, shown and
            // disposed there.
            TT_TestingSNCode pPage_TestingSNCode = null;
            TT_TestingDIPSwitch pPage_TestingDIPSwitch = null;
            TT_TestingHighResolution pPage_TestingHighResolution = null;
            TT_TestingPCAudio pPage_TestingPCAudio = null;
            TT_TestingRLAudio pPage_TestingRLAudio = null;
            TT_TestingHDMIAudio pPage_TestingHDMIAudio = null;
            TT_TestingCVBS pPage_TestingCVBS = null;
            TT_TestingYPbPr pPage_TestingYPbPr = null;
            TT_TestingHDMIVideo pPage_TestingHDMIVideo = null;
            TT_TestingWiFi pPage_TestingWiFi = null;
            TT_TestingRelay pPage_TestingRelay = null;
            TT_TestingLED pPage_TestingLED = null;
            TT_TestingFW pPage_TestingFW = null;
            TT_TestingRF pPage_TestingRF = null;


            // Starting at true lets the while loop run at least once.
            bSTOP = true;

            // Icons are cleared only when a run starts from step 0, so a retry or Next keeps the
            // results of earlier steps.
            if(stepNumber == 0)
            {
                for(i=0; i<pArrayPictureStep.Length; i++)
                {
                    // Clearing Image only detaches the shared bitmap from the icon. The bitmap
                    // stays loaded for later runs.
                    pArrayPictureStep[i].Image = null;
                }
            }

            // The loop runs while each step passes. A failed step leaves the loop with stepNumber
            // unchanged, so Retry or the Shown handler reruns that same step, and Next skips past
            // it.
            while(bSTOP == bTrue)
            {
                // This bound keeps the index inside the fifteen step icons before the switch runs.
                if(stepNumber < pArrayPictureStep.Length)
                {
                    // The running mark is set before the switch, so it shows while the step's
                    // dialog or port scan is in progress.
                    pArrayPictureStep[stepNumber].Image = this.Image_Run;
                }

                // Refresh repaints now, because the dialogs and serial calls that follow block the
                // UI thread.
                this.Refresh();

                // Case numbers are indexes into pArrayPictureStep and pArrayLabelStep, so the
                // constructor's array order must match this switch. For example, index 13 is the
                // SN step and index 14 is the DIP switch step.
                switch(stepNumber)
                {
                    // Step 0 opens no dialog. It sets up the serial link inside DeviceCtrl, and
                    // every later page is handed DeviceCtrl.
                    case 0:
                        // This caption is compared with "Start" in buttonTestingStart_Click. While
                        // it reads "Next", a click advances stepNumber instead of restarting at
                        // step 0.
                        buttonTestingStart.Text = String.Format("{0}", "Next");

                        //--- 判別port是否已Open，未Open先行嘗試Open Port
                        // The port already set gets the same four checks as each scanned port
                        // below; the scan runs only when one of them fails.
                        if(!(DeviceCtrl.m_pConnector.ConnectorOpen() && DeviceCtrl.CheckChipExist()
                             && DeviceCtrl.SetTTWatchDogEnable(false) && DeviceCtrl.SetMainFullScreen()))
                        {
                            // The scan is reached only when the port already set failed one of the
                            // four checks. For example, the port may open but the chip may not
                            // answer, so the connector can still be open at this point.
                            string[] ArrayComPortsNames = SerialPort.GetPortNames();                    
                            // The ports are tried in the order GetPortNames returns them. The
                            // first port where open, chip check, watchdog disable and full screen
                            // all succeed is kept. If every port fails, bSTOP holds the result
                            // from the last port tried; with no port at all the step fails.
                            bSTOP = false;
                            // For example, take the ports COM1 and COM3. If COM1 opens but the
                            // chip check fails, bSTOP turns false and the loop goes on. If COM3
                            // then passes all four checks, the loop breaks with bSTOP true and
                            // COM3 stays set for later steps.
                            for(int j=0; j<ArrayComPortsNames.Length; j++)
                            {
                                // bSTOP is reset for each port so that a failure on an earlier
                                // port does not block the checks on the next one.
                                bSTOP = true;
                                // The connector is closed before PortName is changed, so the next
                                // open uses the new name.
                                DeviceCtrl.m_pConnector.ConnectorClose();
                                // The name set here stays on the connector after the loop. If
                                // every port fails, a Retry first tests the last name in the list
                                // before scanning again.
                                DeviceCtrl.m_pConnector.port.PortName = ArrayComPortsNames[j];
                                // This repaints between ports so the window stays drawn while each
                                // port is probed.
                                this.Refresh();

                                //--- RS232 connection
                                if(bSTOP == bTrue)
                                    bSTOP = DeviceCtrl.m_pConnector.ConnectorOpen();

                                //--- check chip existance
                                if(bSTOP == bTrue)
                                    bSTOP = DeviceCtrl.CheckChipExist();

                                //--- disable watchdog
                                if(bSTOP == bTrue)
                                    bSTOP = DeviceCtrl.SetTTWatchDogEnable(false);

                                //--- enable full screen
                                if(bSTOP == bTrue)
                                    bSTOP = DeviceCtrl.SetMainFullScreen();
                                
                                
                                if(bSTOP == bTrue)
                                {
                                    // This leaves the port loop only. The switch break that
                                    // follows then ends step 0.
                                    break;
                                }
                                
                            }                        
                        }
                        // Whatever bSTOP holds here is the result of step 0: true from the first
                        // fast check or from a port that passed, and false otherwise.
                        break;

                    case 1:
                        // The page is given the shared device controller and the expected version
                        // before ShowDialog. Setting them after the call would be too late,
                        // because ShowDialog does not return until the page closes.
                        pPage_TestingFW = new TT_TestingFW();
                        pPage_TestingFW.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingFW.ShowInTaskbar = false;
                        // The firmware version read from TT_TestingDATA.txt is the one the device
                        // must report; the page updates the chip when they differ.
                        pPage_TestingFW.FW_File_Version = this.FWVersion;

                        // ShowDialog blocks until the page closes. Any result other than OK fails
                        // the step, including Cancel when the page's window is simply closed.
                        if(pPage_TestingFW.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }

                        // A form shown with ShowDialog is not disposed when it closes. This
                        // Dispose call is what releases it.
                        if(pPage_TestingFW != null)
                            pPage_TestingFW.Dispose();
                        break;
                        
                    case 2:
                        // Each dialog gets the shared DeviceCtrl and is disposed after it closes.
                        // Only DialogResult.OK counts as a pass.
                        pPage_TestingLED = new TT_TestingLED();
                        pPage_TestingLED.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingLED.ShowInTaskbar = false;  
              
                        if(pPage_TestingLED.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;                     
                        }     


                        if(pPage_TestingLED != null)
                           pPage_TestingLED.Dispose();

                       break;

                    case 3:
                        // A new page is built for each attempt. A Retry therefore opens a fresh
                        // instance that holds nothing from the failed attempt.
                        pPage_TestingRF = new TT_TestingRF();
                        pPage_TestingRF.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingRF.ShowInTaskbar = false;

                        if(pPage_TestingRF.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }

                        if(pPage_TestingRF != null)
                            pPage_TestingRF.Dispose();
                        break;

                    // Index 4 matches the fifth entries of the constructor arrays,
                    // label_CheckRelay and pictureBox_CheckRelay, shown as "Step 5".
                    case 4:
                        pPage_TestingRelay = new TT_TestingRelay();
                        pPage_TestingRelay.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingRelay.ShowInTaskbar = false;                      
                        
                        if(pPage_TestingRelay.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;                  
                        }     

                        if(pPage_TestingRelay != null)
                            pPage_TestingRelay.Dispose();
                        break;

                    // Index 5 matches label_CheckWiFi and pictureBox_CheckWiFi, shown as "Step 6".
                    // The on-screen step number is always the index plus one.
                    case 5:
                        pPage_TestingWiFi = new TT_TestingWiFi();
                        pPage_TestingWiFi.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingWiFi.ShowInTaskbar = false;    
                                          
                        if(pPage_TestingWiFi.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;                     
                        }      

                        if(pPage_TestingWiFi != null)
                            pPage_TestingWiFi.Dispose();
                        break;

                    // The three video steps, 6 to 8, run one after another in a single run as long
                    // as each page returns OK.
                    case 6:
                        pPage_TestingHDMIVideo = new TT_TestingHDMIVideo();
                        pPage_TestingHDMIVideo.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingHDMIVideo.ShowInTaskbar = false;    
                                          
                        if(pPage_TestingHDMIVideo.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }

                        if(pPage_TestingHDMIVideo != null)
                            pPage_TestingHDMIVideo.Dispose();
                        break;

                    // Index 7 matches the YPbPr label and icon, the eighth entries of both arrays.
                    case 7:
                        pPage_TestingYPbPr = new TT_TestingYPbPr();
                        pPage_TestingYPbPr.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingYPbPr.ShowInTaskbar = false;    
                                            
                        if(pPage_TestingYPbPr.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else 
                        {
                            bSTOP = false;
                        }                    

                        if(pPage_TestingYPbPr != null)
                            pPage_TestingYPbPr.Dispose();
                        break;

                    // Index 8 matches the CVBS label and icon, the ninth entries of both arrays.
                    case 8:
                        pPage_TestingCVBS = new TT_TestingCVBS();
                        pPage_TestingCVBS.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingCVBS.ShowInTaskbar = false;    
                                                    
                        if(pPage_TestingCVBS.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }     

                        if(pPage_TestingCVBS != null)
                            pPage_TestingCVBS.Dispose();
                        break;

                    // The three audio steps, 9 to 11, follow the same pattern: create the page,
                    // pass DeviceCtrl, show it, treat OK as a pass, then dispose it.
                    case 9:
                        pPage_TestingHDMIAudio = new TT_TestingHDMIAudio();
                        pPage_TestingHDMIAudio.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingHDMIAudio.ShowInTaskbar = false;    
                                                    
                        if(pPage_TestingHDMIAudio.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }     

                        if(pPage_TestingHDMIAudio != null)
                            pPage_TestingHDMIAudio.Dispose();
                        break;

                    // Index 10 matches label_CheckRLAudio, shown as "Step 11".
                    case 10:
                        pPage_TestingRLAudio = new TT_TestingRLAudio();
                        pPage_TestingRLAudio.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingRLAudio.ShowInTaskbar = false;    
                                                    
                        if(pPage_TestingRLAudio.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }     

                        if(pPage_TestingRLAudio != null)
                            pPage_TestingRLAudio.Dispose();
                        break;

                    // Index 11 matches label_CheckPCAudio, shown as "Step 12".
                    case 11:
                        pPage_TestingPCAudio = new TT_TestingPCAudio();
                        pPage_TestingPCAudio.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingPCAudio.ShowInTaskbar = false;    
                                                    
                        if(pPage_TestingPCAudio.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }     

                        if(pPage_TestingPCAudio != null)
                            pPage_TestingPCAudio.Dispose();
                        break;

                    // Index 12 matches label_CheckResolution, shown as "Step 13".
                    case 12:
                        pPage_TestingHighResolution = new TT_TestingHighResolution();
                        pPage_TestingHighResolution.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingHighResolution.ShowInTaskbar = false; 
                                                   
                        if(pPage_TestingHighResolution.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }     

                        if(pPage_TestingHighResolution != null)
                            pPage_TestingHighResolution.Dispose();
                        break;

                    case 13:
                        pPage_TestingSNCode = new TT_TestingSNCode();
                        pPage_TestingSNCode.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingSNCode.ShowInTaskbar = false; 
                        // The serial number header read from TT_TestingDATA.txt is passed on here.
                        // It stays null if that file could not be opened.
                        pPage_TestingSNCode.StrSNCodeHeader = this.SNCodeHeader;   
                                         
                        if(pPage_TestingSNCode.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }        

                        if(pPage_TestingSNCode != null)
                            pPage_TestingSNCode.Dispose();
                        break;

                    // Index 14 is the last entry of both arrays and the only case that changes the
                    // button caption back.
                    case 14:
                        pPage_TestingDIPSwitch = new TT_TestingDIPSwitch();
                        pPage_TestingDIPSwitch.DeviceCtrl = this.DeviceCtrl;
                        pPage_TestingDIPSwitch.ShowInTaskbar = false;   
                                       
                        if(pPage_TestingDIPSwitch.ShowDialog() == DialogResult.OK)
                        {
                            bSTOP = true;
                        }
                        else
                        {
                            bSTOP = false;
                        }     

                        if(pPage_TestingDIPSwitch != null)
                            pPage_TestingDIPSwitch.Dispose();

                        //--- UI
                        buttonTestingStart.Text = String.Format("{0}", "Start");
                        // The caption now reads Start whether step 14 passed or failed. A later
                        // Start click restarts at step 0, while Retry reruns step 14.
                        break;

                    default:
                        // Any step index above 14 falls back to 0.
                        stepNumber = 0;
                        break;

                }
              
                // Retry is shown after every step. It is hidden again only when the last step
                // passes.
                buttonTestingRetry.Visible = true;

                // This result check runs after every case, so the icon chosen here always belongs
                // to the step that just ran.
                if(bSTOP == bTrue)
                {
                    // Image_PortOpen marks a step as passed and Image_PortClose marks it as
                    // failed.
                    pArrayPictureStep[stepNumber].Image = Image_PortOpen;
                    // Step 14 is the last step. When it passes, the sequence wraps to 0, Retry is
                    // hidden and the loop ends instead of incrementing stepNumber.
                    if(stepNumber == 14)
                    {
                        // This resets the index so that the next Start, or the next time the form
                        // is shown, begins a full run with the icons cleared.
                        stepNumber = 0;
                        buttonTestingRetry.Visible = false;
                        break;
                    }
                    // For example, after step 3 passes, stepNumber becomes 4, and the next pass of
                    // the loop marks icon 4 as running and opens the relay page.
                    stepNumber++;
                }
                else
                {
                    // The failed mark stays until the step is rerun or a run from step 0 clears
                    // all icons.
                    pArrayPictureStep[stepNumber].Image = Image_PortClose;
                }
            }  
        }



        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

         
        }

        /// <summary>
        /// For example, if step 4 fails, the caption still reads Next. A click sets stepNumber to
        /// 5, icon 4 keeps its failed mark, and the run continues from the WiFi page.
        /// </summary>
        private void buttonTestingStart_Click(object sender, EventArgs e)
        {
            // When the caption is not "Start", this moves to the next step. That may skip a step
            // that failed. A "Start" caption restarts the sequence at step 0.
            if(buttonTestingStart.Text != "Start")
            {
                // This happens before TestingPattern. Because stepNumber is then not 0, the
                // earlier icons are not cleared.
                stepNumber++;
            }
            else
            {
                // With stepNumber at 0, TestingPattern clears every icon and probes the port
                // again.
                stepNumber = 0;
            }

            // This call blocks the UI thread until the run stops on a failure or completes step
            // 14.
            TestingPattern();
        }

        /// <summary>
        /// The run starts once the form is first shown, at step 0 as set in the constructor.
        /// </summary>
        private void TT_TestingMain_Shown(object sender, EventArgs e)
        {
            //--- 開啟後重新開始
            TestingPattern();
        }

        /// <summary>
        /// Retry is visible only after a step has run. After a full pass it is hidden, so it cannot
        /// rerun a finished sequence.
        /// </summary>
        private void buttonTestingRetry_Click(object sender, EventArgs e)
        {
            // This reruns the current stepNumber without changing it.
            TestingPattern();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so key presses anywhere on the form reach this
        /// handler first. The empty body lets them pass on unchanged.
        /// </summary>
        private void TT_TestingMain_KeyPress(object sender, KeyPressEventArgs e)    
        {
           
            
        }

        private void TT_TestingMain_Load(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Disposing releases the component container first. The finally block still disposes the
        /// base form if that fails.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A disposing value of true comes from an explicit Dispose call. Only that path
            // releases the managed component container; the false path goes straight to the base
            // form.
            if (disposing)
            {
                try
                {
                    CleanComponents();
                }
                finally
                {
                    // The base form is disposed with true here as well, so its own managed
                    // resources are released even if CleanComponents threw.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

    }
}
