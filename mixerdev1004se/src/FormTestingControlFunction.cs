/*
 * Runs a connection test window that checks thirteen device links in turn and shows an open or
 * closed port icon beside each row of a table. The constructor loads the two icons, maps the
 * picture boxes into ArrayPicture by row, and starts a background worker. DoWork waits for the
 * window to appear, locks the verdict buttons and calls ControlTestingScript. That script changes
 * icons only through SetStepImage and Invoke. RunWorkerCompleted unlocks the buttons again. Retry
 * reruns or stops the test, and Ok or Error closes the form with a result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using jrdresxLib;
using jrd001UILib;
using mixerchip0002;
using ctrlchip0001;
namespace mixerdev1004se
{
    /// <summary>
    /// GUICommandStart and GUICommandEnd come from mixerdev1004seBaseForm. Every device check used
    /// below returns a bool that the script compares with true.
    /// </summary>
    public class FormTestingControlFunction : mixerdev1004seBaseForm
    {
        //PortOpen.gif
        Image Image_PortOpen;

        //PortClose.gif
        Image Image_PortClose;
        /// <summary>
        /// Runs the test off the UI thread. It is started by the constructor and by Retry, and it
        /// supports cancellation, which Retry's stop path needs.
        /// </summary>
        System.ComponentModel.BackgroundWorker backgroundWorkerControl;

        /// <summary>
        /// Holds the thirteen status icons by slot number. It is filled before the worker starts,
        /// because the script reads it from its very first step.
        /// </summary>
        PictureBox[] ArrayPicture;
        System.Windows.Forms.Label labelPCToMixer1;
        System.Windows.Forms.Label labelPCToMixer2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        System.Windows.Forms.Label labelPCToMixer3;
        System.Windows.Forms.Label labelPCToMixer4;
        System.Windows.Forms.Label labelPCToVideo;
        System.Windows.Forms.Label labelControlToMixer1;
        System.Windows.Forms.Label labelControlToMixer2;
        System.Windows.Forms.Label labelControlToMixer3;
        System.Windows.Forms.Label labelControlToMixer4;
        System.Windows.Forms.Label labelControlToVideo;
        System.Windows.Forms.Label labelControlToButton;
        System.Windows.Forms.Label labelControlToKVM;
        System.Windows.Forms.PictureBox pictureBoxControlToKVM;
        System.Windows.Forms.PictureBox pictureBoxControlToButton;
        System.Windows.Forms.PictureBox pictureBoxControlToVideo;
        System.Windows.Forms.PictureBox pictureBoxControlToMixer4;
        System.Windows.Forms.PictureBox pictureBoxControlToMixer3;
        System.Windows.Forms.PictureBox pictureBoxControlToMixer2;
        System.Windows.Forms.PictureBox pictureBoxControlToMixer1;
        System.Windows.Forms.PictureBox pictureBoxPCToVideo;
        System.Windows.Forms.PictureBox pictureBoxPCToMixer4;
        System.Windows.Forms.PictureBox pictureBoxPCToMixer3;
        System.Windows.Forms.PictureBox pictureBoxPCToMixer2;
        System.Windows.Forms.PictureBox pictureBoxPCToMixer1;
        System.Windows.Forms.Button buttonError;
        System.Windows.Forms.Button buttonOk;
        System.Windows.Forms.Button buttonRetry;
        System.Windows.Forms.PictureBox pictureBoxPCToControl;
        System.Windows.Forms.Label labelPCToControl;
        /// <summary>
        /// Dispose releases this designer container only when it is not null.
        /// </summary>
        System.ComponentModel.Container components;
         public FormTestingControlFunction()
        {
            // Used only to resolve the paths of the two icon files.
            FileToolConverter fileConverter = null;
            // Stays false until every step below has run, so the finally block can tell a failed
            // build from a good one.
            bool created = false;
            try
            {
                // This call must come first. It creates the picture boxes and the worker that the
                // later lines read, and those would still be null without it.
                InitializeComponent();
                fileConverter = new FileToolConverter();
                // Both icons are loaded once and shared. Every slot gets one of these same two
                // Image objects.
                this.Image_PortOpen = Image.FromFile(fileConverter.ProcessAppPath("$App\\Resource\\PortOpen.gif"));
                this.Image_PortClose = Image.FromFile(fileConverter.ProcessAppPath("$App\\Resource\\PortClose.gif"));
                // Slot order must match the table rows, 0 to 12, because the script addresses each
                // icon only by a running index.
                this.ArrayPicture = new PictureBox[13];
                // Slot 0 is the PC to control module row. Slots 1 to 5 hold the other PC rows and
                // slots 6 to 12 hold the control module rows.
                this.ArrayPicture[0] = this.pictureBoxPCToControl;
                this.ArrayPicture[1] = this.pictureBoxPCToMixer1;
                this.ArrayPicture[2] = this.pictureBoxPCToMixer2;

                this.ArrayPicture[3] = this.pictureBoxPCToMixer3;
                this.ArrayPicture[4] = this.pictureBoxPCToMixer4;
                this.ArrayPicture[5] = this.pictureBoxPCToVideo;

                this.ArrayPicture[6] = this.pictureBoxControlToMixer1;
                this.ArrayPicture[7] = this.pictureBoxControlToMixer2;
                this.ArrayPicture[8] = this.pictureBoxControlToMixer3;
                this.ArrayPicture[9] = this.pictureBoxControlToMixer4;
                this.ArrayPicture[10] = this.pictureBoxControlToVideo;
                this.ArrayPicture[11] = this.pictureBoxControlToButton;
                this.ArrayPicture[12] = this.pictureBoxControlToKVM;


                // The test starts as soon as the form is built, before it is shown. DoWork waits
                // for the form to become visible.
                this.backgroundWorkerControl.RunWorkerAsync();
                // Set only after RunWorkerAsync, so a failure to start the worker also leads to
                // the base form being disposed.
                created = true;

            }
            finally
            {
                // If any step above throws, for example when an icon file cannot be loaded, the
                // base form is disposed before the exception leaves the constructor.
                if (!created)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The designer container is disposed first. The base form is disposed in the finally block
        /// even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With disposing true, managed parts are released: first the designer container, then
            // the base form.
            if (disposing)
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
                // On the finalizer path only the base form is asked to clean up, and managed
                // objects are left alone.
                base.Dispose(false);
            }
        }

        
     



        /// <summary>
        /// Builds the window: a two-column table with 30 px rows, icons in column 0 and labels in
        /// column 1, and Retry, Ok and Error below it. It also wires the button and worker events.
        /// The table declares 14 rows, but only rows 0 to 12 hold controls.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTestingControlFunction));
            this.labelPCToMixer1 = new System.Windows.Forms.Label();
            this.labelPCToMixer2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxControlToKVM = new System.Windows.Forms.PictureBox();
            this.pictureBoxControlToButton = new System.Windows.Forms.PictureBox();
            this.pictureBoxControlToVideo = new System.Windows.Forms.PictureBox();
            this.pictureBoxControlToMixer4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxControlToMixer3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxControlToMixer2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxControlToMixer1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPCToVideo = new System.Windows.Forms.PictureBox();
            this.pictureBoxPCToMixer4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPCToMixer3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPCToMixer2 = new System.Windows.Forms.PictureBox();
            this.labelPCToMixer3 = new System.Windows.Forms.Label();
            this.labelPCToMixer4 = new System.Windows.Forms.Label();
            this.labelPCToVideo = new System.Windows.Forms.Label();
            this.labelControlToMixer1 = new System.Windows.Forms.Label();
            this.labelControlToMixer2 = new System.Windows.Forms.Label();
            this.labelControlToMixer3 = new System.Windows.Forms.Label();
            this.labelControlToMixer4 = new System.Windows.Forms.Label();
            this.labelControlToVideo = new System.Windows.Forms.Label();
            this.labelControlToButton = new System.Windows.Forms.Label();
            this.labelControlToKVM = new System.Windows.Forms.Label();
            this.pictureBoxPCToMixer1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPCToControl = new System.Windows.Forms.PictureBox();
            this.labelPCToControl = new System.Windows.Forms.Label();
            this.buttonError = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonRetry = new System.Windows.Forms.Button();
            this.backgroundWorkerControl = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToKVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPCToMixer1
            // 
            this.labelPCToMixer1.AutoSize = true;
            this.labelPCToMixer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPCToMixer1.Location = new System.Drawing.Point(33, 30);
            this.labelPCToMixer1.Name = "labelPCToMixer1";
            this.labelPCToMixer1.Size = new System.Drawing.Size(151, 30);
            this.labelPCToMixer1.TabIndex = 0;
            this.labelPCToMixer1.Text = "Testing PC to Mixer 1 Modular";
            this.labelPCToMixer1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPCToMixer2
            // 
            this.labelPCToMixer2.AutoSize = true;
            this.labelPCToMixer2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPCToMixer2.Location = new System.Drawing.Point(33, 60);
            this.labelPCToMixer2.Name = "labelPCToMixer2";
            this.labelPCToMixer2.Size = new System.Drawing.Size(151, 30);
            this.labelPCToMixer2.TabIndex = 1;
            this.labelPCToMixer2.Text = "Testing PC to Mixer 2 Modular";
            this.labelPCToMixer2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToKVM, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToButton, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToVideo, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToMixer4, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToMixer3, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToMixer2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxControlToMixer1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPCToVideo, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPCToMixer4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPCToMixer3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPCToMixer2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelPCToMixer1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPCToMixer2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelPCToMixer3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelPCToMixer4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelPCToVideo, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToMixer1, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToMixer2, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToMixer3, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToMixer4, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToVideo, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToButton, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelControlToKVM, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPCToMixer1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPCToControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPCToControl, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(399, 404);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // pictureBoxControlToKVM
            // 
            this.pictureBoxControlToKVM.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToKVM.Location = new System.Drawing.Point(3, 363);
            this.pictureBoxControlToKVM.Name = "pictureBoxControlToKVM";
            this.pictureBoxControlToKVM.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToKVM.TabIndex = 23;
            this.pictureBoxControlToKVM.TabStop = false;
            // 
            // pictureBoxControlToButton
            // 
            this.pictureBoxControlToButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToButton.Location = new System.Drawing.Point(3, 333);
            this.pictureBoxControlToButton.Name = "pictureBoxControlToButton";
            this.pictureBoxControlToButton.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToButton.TabIndex = 22;
            this.pictureBoxControlToButton.TabStop = false;
            // 
            // pictureBoxControlToVideo
            // 
            this.pictureBoxControlToVideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToVideo.Location = new System.Drawing.Point(3, 303);
            this.pictureBoxControlToVideo.Name = "pictureBoxControlToVideo";
            this.pictureBoxControlToVideo.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToVideo.TabIndex = 21;
            this.pictureBoxControlToVideo.TabStop = false;
            // 
            // pictureBoxControlToMixer4
            // 
            this.pictureBoxControlToMixer4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToMixer4.Location = new System.Drawing.Point(3, 273);
            this.pictureBoxControlToMixer4.Name = "pictureBoxControlToMixer4";
            this.pictureBoxControlToMixer4.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToMixer4.TabIndex = 20;
            this.pictureBoxControlToMixer4.TabStop = false;
            // 
            // pictureBoxControlToMixer3
            // 
            this.pictureBoxControlToMixer3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToMixer3.Location = new System.Drawing.Point(3, 243);
            this.pictureBoxControlToMixer3.Name = "pictureBoxControlToMixer3";
            this.pictureBoxControlToMixer3.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToMixer3.TabIndex = 19;
            this.pictureBoxControlToMixer3.TabStop = false;
            // 
            // pictureBoxControlToMixer2
            // 
            this.pictureBoxControlToMixer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToMixer2.Location = new System.Drawing.Point(3, 213);
            this.pictureBoxControlToMixer2.Name = "pictureBoxControlToMixer2";
            this.pictureBoxControlToMixer2.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToMixer2.TabIndex = 18;
            this.pictureBoxControlToMixer2.TabStop = false;
            // 
            // pictureBoxControlToMixer1
            // 
            this.pictureBoxControlToMixer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxControlToMixer1.Location = new System.Drawing.Point(3, 183);
            this.pictureBoxControlToMixer1.Name = "pictureBoxControlToMixer1";
            this.pictureBoxControlToMixer1.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxControlToMixer1.TabIndex = 17;
            this.pictureBoxControlToMixer1.TabStop = false;
            // 
            // pictureBoxPCToVideo
            // 
            this.pictureBoxPCToVideo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPCToVideo.Location = new System.Drawing.Point(3, 153);
            this.pictureBoxPCToVideo.Name = "pictureBoxPCToVideo";
            this.pictureBoxPCToVideo.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPCToVideo.TabIndex = 16;
            this.pictureBoxPCToVideo.TabStop = false;
            // 
            // pictureBoxPCToMixer4
            // 
            this.pictureBoxPCToMixer4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPCToMixer4.Location = new System.Drawing.Point(3, 123);
            this.pictureBoxPCToMixer4.Name = "pictureBoxPCToMixer4";
            this.pictureBoxPCToMixer4.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPCToMixer4.TabIndex = 15;
            this.pictureBoxPCToMixer4.TabStop = false;
            // 
            // pictureBoxPCToMixer3
            // 
            this.pictureBoxPCToMixer3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPCToMixer3.Location = new System.Drawing.Point(3, 93);
            this.pictureBoxPCToMixer3.Name = "pictureBoxPCToMixer3";
            this.pictureBoxPCToMixer3.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPCToMixer3.TabIndex = 14;
            this.pictureBoxPCToMixer3.TabStop = false;
            // 
            // pictureBoxPCToMixer2
            // 
            this.pictureBoxPCToMixer2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPCToMixer2.Location = new System.Drawing.Point(3, 63);
            this.pictureBoxPCToMixer2.Name = "pictureBoxPCToMixer2";
            this.pictureBoxPCToMixer2.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPCToMixer2.TabIndex = 13;
            this.pictureBoxPCToMixer2.TabStop = false;
            // 
            // labelPCToMixer3
            // 
            this.labelPCToMixer3.AutoSize = true;
            this.labelPCToMixer3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPCToMixer3.Location = new System.Drawing.Point(33, 90);
            this.labelPCToMixer3.Name = "labelPCToMixer3";
            this.labelPCToMixer3.Size = new System.Drawing.Size(151, 30);
            this.labelPCToMixer3.TabIndex = 2;
            this.labelPCToMixer3.Text = "Testing PC to Mixer 3 Modular";
            this.labelPCToMixer3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPCToMixer4
            // 
            this.labelPCToMixer4.AutoSize = true;
            this.labelPCToMixer4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPCToMixer4.Location = new System.Drawing.Point(33, 120);
            this.labelPCToMixer4.Name = "labelPCToMixer4";
            this.labelPCToMixer4.Size = new System.Drawing.Size(151, 30);
            this.labelPCToMixer4.TabIndex = 3;
            this.labelPCToMixer4.Text = "Testing PC to Mixer 4 Modular";
            this.labelPCToMixer4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPCToVideo
            // 
            this.labelPCToVideo.AutoSize = true;
            this.labelPCToVideo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPCToVideo.Location = new System.Drawing.Point(33, 150);
            this.labelPCToVideo.Name = "labelPCToVideo";
            this.labelPCToVideo.Size = new System.Drawing.Size(177, 30);
            this.labelPCToVideo.TabIndex = 4;
            this.labelPCToVideo.Text = "Testing PC to Video Output Modular";
            this.labelPCToVideo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToMixer1
            // 
            this.labelControlToMixer1.AutoSize = true;
            this.labelControlToMixer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToMixer1.Location = new System.Drawing.Point(33, 180);
            this.labelControlToMixer1.Name = "labelControlToMixer1";
            this.labelControlToMixer1.Size = new System.Drawing.Size(216, 30);
            this.labelControlToMixer1.TabIndex = 5;
            this.labelControlToMixer1.Text = "Testing Control Modular to Mixer 1 Modular";
            this.labelControlToMixer1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToMixer2
            // 
            this.labelControlToMixer2.AutoSize = true;
            this.labelControlToMixer2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToMixer2.Location = new System.Drawing.Point(33, 210);
            this.labelControlToMixer2.Name = "labelControlToMixer2";
            this.labelControlToMixer2.Size = new System.Drawing.Size(216, 30);
            this.labelControlToMixer2.TabIndex = 6;
            this.labelControlToMixer2.Text = "Testing Control Modular to Mixer 2 Modular";
            this.labelControlToMixer2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToMixer3
            // 
            this.labelControlToMixer3.AutoSize = true;
            this.labelControlToMixer3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToMixer3.Location = new System.Drawing.Point(33, 240);
            this.labelControlToMixer3.Name = "labelControlToMixer3";
            this.labelControlToMixer3.Size = new System.Drawing.Size(216, 30);
            this.labelControlToMixer3.TabIndex = 7;
            this.labelControlToMixer3.Text = "Testing Control Modular to Mixer 3 Modular";
            this.labelControlToMixer3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToMixer4
            // 
            this.labelControlToMixer4.AutoSize = true;
            this.labelControlToMixer4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToMixer4.Location = new System.Drawing.Point(33, 270);
            this.labelControlToMixer4.Name = "labelControlToMixer4";
            this.labelControlToMixer4.Size = new System.Drawing.Size(216, 30);
            this.labelControlToMixer4.TabIndex = 8;
            this.labelControlToMixer4.Text = "Testing Control Modular to Mixer 4 Modular";
            this.labelControlToMixer4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToVideo
            // 
            this.labelControlToVideo.AutoSize = true;
            this.labelControlToVideo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToVideo.Location = new System.Drawing.Point(33, 300);
            this.labelControlToVideo.Name = "labelControlToVideo";
            this.labelControlToVideo.Size = new System.Drawing.Size(242, 30);
            this.labelControlToVideo.TabIndex = 9;
            this.labelControlToVideo.Text = "Testing Control Modular to Video Output Modular";
            this.labelControlToVideo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToButton
            // 
            this.labelControlToButton.AutoSize = true;
            this.labelControlToButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToButton.Location = new System.Drawing.Point(33, 330);
            this.labelControlToButton.Name = "labelControlToButton";
            this.labelControlToButton.Size = new System.Drawing.Size(211, 30);
            this.labelControlToButton.TabIndex = 10;
            this.labelControlToButton.Text = "Testing Control Modular to Button Modular";
            this.labelControlToButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlToKVM
            // 
            this.labelControlToKVM.AutoSize = true;
            this.labelControlToKVM.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlToKVM.Location = new System.Drawing.Point(33, 360);
            this.labelControlToKVM.Name = "labelControlToKVM";
            this.labelControlToKVM.Size = new System.Drawing.Size(205, 30);
            this.labelControlToKVM.TabIndex = 11;
            this.labelControlToKVM.Text = "Testing Control Modular to KVM Modular";
            this.labelControlToKVM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxPCToMixer1
            // 
            this.pictureBoxPCToMixer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPCToMixer1.Location = new System.Drawing.Point(3, 33);
            this.pictureBoxPCToMixer1.Name = "pictureBoxPCToMixer1";
            this.pictureBoxPCToMixer1.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPCToMixer1.TabIndex = 12;
            this.pictureBoxPCToMixer1.TabStop = false;
            // 
            // pictureBoxPCToControl
            // 
            this.pictureBoxPCToControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxPCToControl.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxPCToControl.Name = "pictureBoxPCToControl";
            this.pictureBoxPCToControl.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxPCToControl.TabIndex = 24;
            this.pictureBoxPCToControl.TabStop = false;
            // 
            // labelPCToControl
            // 
            this.labelPCToControl.AutoSize = true;
            this.labelPCToControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPCToControl.Location = new System.Drawing.Point(33, 0);
            this.labelPCToControl.Name = "labelPCToControl";
            this.labelPCToControl.Size = new System.Drawing.Size(150, 30);
            this.labelPCToControl.TabIndex = 25;
            this.labelPCToControl.Text = "Testing PC to Control Modular";
            this.labelPCToControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonError
            // 
            this.buttonError.Image = ((System.Drawing.Image)(resources.GetObject("buttonError.Image")));
            this.buttonError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonError.Location = new System.Drawing.Point(309, 422);
            this.buttonError.Name = "buttonError";
            this.buttonError.Size = new System.Drawing.Size(102, 31);
            this.buttonError.TabIndex = 6;
            this.buttonError.Text = "Error";
            this.buttonError.UseVisualStyleBackColor = true;
            this.buttonError.Click += new System.EventHandler(this.buttonError_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(201, 422);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(102, 31);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonRetry
            // 
            this.buttonRetry.Location = new System.Drawing.Point(12, 422);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(102, 31);
            this.buttonRetry.TabIndex = 8;
            this.buttonRetry.Text = "Retry";
            this.buttonRetry.UseVisualStyleBackColor = true;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // backgroundWorkerControl
            // 
            this.backgroundWorkerControl.WorkerReportsProgress = true;
            this.backgroundWorkerControl.WorkerSupportsCancellation = true;
            this.backgroundWorkerControl.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerControl_DoWork);
            this.backgroundWorkerControl.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerControl_RunWorkerCompleted);
            // 
            // FormTestingControlFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 461);
            this.Controls.Add(this.buttonRetry);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonError);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTestingControlFunction";
            this.Text = "Control Function Testing";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToKVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxControlToMixer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToMixer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPCToControl)).EndInit();
            this.ResumeLayout(false);

        }



        //test script
        int ControlTestingScript()
        {
//*************************control connect pc********************

            bool ok=true;
            // Index into ArrayPicture that names the slot of the current step. It must reach
            // exactly 12 for the KVM step.
            int i = 0;
            // Every icon is cleared first, so a rerun starts with a blank column and no icon is
            // left over from an earlier pass.
            while (i < this.ArrayPicture.Length)
            { this.SetStepImage(i, null);
                i++;
            }
            
            ///////////////////////step_0
            i=0;
            // Step 0 is the PC to control module link, shown in slot 0. The later steps still run
            // when it shows closed.
            if (DeviceCtrl.ControlUnit.CheckChipExist() == ok)
            {
                // Because ok is true, each "== ok" test is just the check's own result, and true
                // shows the open icon.
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                // A false result shows the closed icon and the script moves on, so no failed check
                // stops the run.
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            i++;
            // Refresh runs on the UI thread and repaints the form at once, so the new icon is
            // visible during the pause that follows.
            this.Invoke(new MethodInvoker(this.Refresh));

            // Each step pauses 300 ms so the operator can watch the icons fill in one by one. A
            // full run of 13 steps takes at least about 3.9 s plus the device calls.
            Thread.Sleep(300);
          

            ///////////////////////////////////////////PC to modular connect  
            //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }

            ///////////////////////DEV_Mixer_0
            if (DeviceCtrl.CheckModularExist(0, ok) == ok)
            {
                // CheckModularExist(0, ok) fills slot 1, the PC to mixer 1 row.
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            i++;
            // i is now 2, ready for the mixer 2 row.
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            ///////////////////////DEV_Mixer_1
                   //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            // Mixer checks from the PC use indexes 0 to 3 for mixers 1 to 4, unlike the control
            // module checks further down, which take 1 to 4.
            if (DeviceCtrl.CheckModularExist(1, ok) == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            i++;
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            ///////////////////////DEV_Mixer_2
                   //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            // Index 2 fills slot 3, the PC to mixer 3 row.
            if (DeviceCtrl.CheckModularExist(2, ok) == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            i++;
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);
            ///////////////////////DEV_Mixer_3
                   //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            // Index 3 fills slot 4, and i is still 4 when this step ends.
            if (DeviceCtrl.CheckModularExist(3, ok) == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }
            // Unlike the three steps above, no i++ follows here. The next increment sits before
            // the video check instead.
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            ///////////////////////DEV_Video_Output_Modular
                    //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            // From here on the index moves forward before each check rather than after it. There
            // is no increment after mixer 3, so this one increment brings the index from 4 to 5,
            // the PC to video slot.
            i++;
            // This PC side video check is called on DeviceCtrl itself. The control module checks
            // from slot 6 on go through DeviceCtrl.ControlUnit.
            if (DeviceCtrl.GetVideoOutputModularFWVersion() == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }
            this.Invoke(new MethodInvoker(this.Refresh));
            // At this point slots 0 to 5, the PC rows, are all set.
            Thread.Sleep(300);

//************************************control connect pc_complete****************************************************


           
            ///////////////////////////////////////////control connect modular  
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }

            //mixer_1
            i++;
            // The control module steps fill slots 6 to 12, in the same order as the table rows
            // below the PC rows.
            if (DeviceCtrl.ControlUnit.CheckControlMixerModular(1) == ok)
            {
                // Worked trace: i is 6 here. It becomes 7, 8 and 9 for mixers 2 to 4, 10 for
                // video, 11 for button and 12 for KVM, the last slot of the 13-entry array.
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            //mixer_2
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            i++;
            if (DeviceCtrl.ControlUnit.CheckControlMixerModular(2) == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            //mixer_3
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            i++;
            if (DeviceCtrl.ControlUnit.CheckControlMixerModular(3) == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            //mixer_4
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            i++;
            // Mixer 4 on the control side fills slot 9.
            if (DeviceCtrl.ControlUnit.CheckControlMixerModular(4) == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            //video
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            i++;
            // Slot 10 is decided by this single call, unlike the button and KVM steps, which need
            // two conditions.
            if (DeviceCtrl.ControlUnit.CheckControlVideoOutputModular() == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            Thread.Sleep(300);

            //button
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            i++;
            // Because of &&, the exist flag is read only after the firmware version call returns
            // true. Both must hold for the link to show open.
            if (DeviceCtrl.ControlUnit.GetButtonModularFWVersion() == ok && DeviceCtrl.ControlUnit.ButtonModularExist == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }

            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            // A stop requested during this pause is caught by the check before the KVM step, which
            // leaves slot 12 blank.
            Thread.Sleep(300);

            //kvm
                     //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            i++;
            // This check follows the same rule as the button module: the version call comes first,
            // then the exist flag.
            if (DeviceCtrl.ControlUnit.GetKVMModularFWVersion() == ok && DeviceCtrl.ControlUnit.KVMModularExist == ok)
            {
                this.SetStepImage(i, this.Image_PortOpen);
            }
            else
            {
                this.SetStepImage(i, this.Image_PortClose);
            }
          
//****************************************control connect modular complete*************************************************************************
            //control testing OK
            this.Invoke(new MethodInvoker(this.Refresh));
            // One more cancel check follows this last pause, so a stop requested during it returns
            // 2 even though all thirteen slots are already set.
            Thread.Sleep(300);

            //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return 2;  //RETURN CODE : Cancel
            }
            // Return code 1 means every step ran and 2 means the run was cancelled. The caller in
            // DoWork does not read the value.
            return 1;
        }

        // Sets one status icon on the UI thread.
        private void SetStepImage(int index, Image image)
        {
            // Invoke blocks the worker until the UI thread has set the image, so the icon is in
            // place before the following Refresh call.
            this.Invoke((MethodInvoker)delegate
            {
                // index must lie in 0 to 12. A larger value throws inside the delegate, and Invoke
                // passes that exception back to the worker thread.
                this.ArrayPicture[index].Image = image;
            });
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending. The script carries on until its next check,
        /// so the current device call and up to one 300 ms pause still finish before the run ends.
        /// </summary>
        private void buttonRetry_Click(object sender, EventArgs e)
        {
            // The Retry button also acts as Stop. While a run is busy, a click requests
            // cancellation, and the script checks for it between steps.
            if (!this.backgroundWorkerControl.IsBusy)
            {
                // The IsBusy guard is needed because RunWorkerAsync throws
                // InvalidOperationException if the worker is still running. Each rerun starts by
                // clearing all the icons.
                this.backgroundWorkerControl.RunWorkerAsync();

                return;
            }

            //stop test  
            this.backgroundWorkerControl.CancelAsync();

        }

        /// <summary>
        /// Ok is disabled while a run is busy, so it can only close the form between runs.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Ok passes the test and closes with DialogResult.OK.
            this.DialogResult = DialogResult.OK;
            // DialogResult is set before Close so that the caller can read the verdict once the
            // form has closed.
            this.Close();

        }

        /// <summary>
        /// Like Ok, this button is disabled during a run.
        /// </summary>
        private void buttonError_Click(object sender, EventArgs e)
        {
            // Error fails the test and closes with DialogResult.Cancel.
            this.DialogResult = DialogResult.Cancel;
            // The form closes the same way as with Ok, and only the DialogResult differs.
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread. Nothing here sets e.Cancel or e.Result, so RunWorkerCompleted
        /// sees the same outcome for a finished run and a cancelled one.
        /// </summary>
        private void backgroundWorkerControl_DoWork(object sender, DoWorkEventArgs e)
        {
            // This turns off the cross-thread check. The worker still passes every control change
            // to the UI thread through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;




            

            // The worker can start from the constructor before the form is shown, so it spins here
            // until the form is visible and its window exists for Invoke. A cancel request ends
            // the wait without running the script.
            while (!this.Visible || !this.IsHandleCreated)
            {
                // Without this check, a cancel request made before the form appears could never
                // end the wait.
                if (this.backgroundWorkerControl.CancellationPending)
                {
                    return;
                }
            }

            // While a run is busy, the Retry button reads Stop and the pass and fail buttons are
            // disabled, so no verdict can be given mid-run. RunWorkerCompleted undoes this.
            this.Invoke((MethodInvoker)delegate
            {
                // string.Format with no arguments returns the text unchanged.
                buttonRetry.Text = string.Format("Stop");
                buttonError.Enabled = false;
                buttonOk.Enabled = false;
            });


            // GUICommandStart is paired with GUICommandEnd in RunWorkerCompleted, which runs
            // however DoWork ends, including the early returns.
            base.GUICommandStart();



            


            //test thread is cancel
            if (this.backgroundWorkerControl.CancellationPending)
            {
                //cancel test thread
                return;  //RETURN CODE : Cancel
            }

            //GUI script of control testing
            this.ControlTestingScript();



         

           

        }

        /// <summary>
        /// An exception thrown in DoWork arrives here in e.Error, which this handler does not read,
        /// so the buttons are restored after a failed run as well.
        /// </summary>
        private void backgroundWorkerControl_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // This runs on the UI thread after every run, whether it finished or was cancelled,
            // and restores the Retry label and the verdict buttons.
            buttonRetry.Text = string.Format("Retry");
            buttonError.Enabled = true;
            buttonOk.Enabled = true;
            // Closes the GUI command opened by GUICommandStart in DoWork.
            base.GUICommandEnd();
        }

       }
}
