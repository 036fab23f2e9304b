using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace mixerdev1004se
{
    public class FormTestingButtonModular : mixerdev1004seBaseForm
    {

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonDebug;
        private System.Windows.Forms.Button buttonNormal;
        private System.Windows.Forms.Label labelMode;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRevPressTesting;
        private System.Windows.Forms.RadioButton radioButtonReleaseButton;              
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonTop1;        
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonRight;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonLeft;
        private System.Windows.Forms.Button buttonBottom5;
        private System.Windows.Forms.Button buttonBottom4;
        private System.Windows.Forms.Button buttonBottom3;
        private System.Windows.Forms.Button buttonBottom2;
        private System.Windows.Forms.Button buttonTop5;
        private System.Windows.Forms.Button buttonBottom1;
        private System.Windows.Forms.Button buttonTop4;
        private System.Windows.Forms.Button buttonTop3;
        private System.Windows.Forms.Button buttonTop2;		        
        private System.Windows.Forms.RadioButton radioButtonIR;
        private System.Windows.Forms.TextBox textBoxIRCode;
        private System.Windows.Forms.Label labelIRCode;
        private System.Windows.Forms.TextBox textBoxActionTime;
        private System.Windows.Forms.Button buttonAllClear;
        private System.Windows.Forms.Label labelActionTime;
        private System.Windows.Forms.Button buttonError;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonIRRepeat;
        public int ActionTimeCounter;
        // Held by the key listener for each read and by the page's commands, so a command reaches
        // the board only when the listener is out of its read.
        private readonly object ListenerRead = new object();
        private System.Windows.Forms.Button buttonAllLight;
        private System.ComponentModel.Container components;

        public FormTestingButtonModular()
        {
            InitializeComponent();
            // The counter starts at zero and is shown as "0" before any frame arrives.
            ActionTimeCounter = 0;
            textBoxActionTime.Text = String.Format("{0}", ActionTimeCounter);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTestingButtonModular));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonReleaseButton = new System.Windows.Forms.RadioButton();
            this.radioButtonIRRepeat = new System.Windows.Forms.RadioButton();
            this.labelActionTime = new System.Windows.Forms.Label();
            this.textBoxActionTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxIRCode = new System.Windows.Forms.TextBox();
            this.labelIRCode = new System.Windows.Forms.Label();
            this.radioButtonIR = new System.Windows.Forms.RadioButton();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonBottom5 = new System.Windows.Forms.Button();
            this.buttonBottom4 = new System.Windows.Forms.Button();
            this.buttonBottom3 = new System.Windows.Forms.Button();
            this.buttonBottom2 = new System.Windows.Forms.Button();
            this.buttonTop5 = new System.Windows.Forms.Button();
            this.buttonBottom1 = new System.Windows.Forms.Button();
            this.buttonTop4 = new System.Windows.Forms.Button();
            this.buttonTop3 = new System.Windows.Forms.Button();
            this.buttonTop2 = new System.Windows.Forms.Button();
            this.buttonTop1 = new System.Windows.Forms.Button();
            this.buttonAllLight = new System.Windows.Forms.Button();
            this.buttonAllClear = new System.Windows.Forms.Button();
            this.buttonError = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonDebug = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonNormal = new System.Windows.Forms.Button();
            this.labelMode = new System.Windows.Forms.Label();
            this.backgroundWorkerRevPressTesting = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonReleaseButton);
            this.groupBox1.Controls.Add(this.radioButtonIRRepeat);
            this.groupBox1.Controls.Add(this.labelActionTime);
            this.groupBox1.Controls.Add(this.textBoxActionTime);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxIRCode);
            this.groupBox1.Controls.Add(this.labelIRCode);
            this.groupBox1.Controls.Add(this.radioButtonIR);
            this.groupBox1.Controls.Add(this.buttonDown);
            this.groupBox1.Controls.Add(this.buttonRight);
            this.groupBox1.Controls.Add(this.buttonUp);
            this.groupBox1.Controls.Add(this.buttonLeft);
            this.groupBox1.Controls.Add(this.buttonBottom5);
            this.groupBox1.Controls.Add(this.buttonBottom4);
            this.groupBox1.Controls.Add(this.buttonBottom3);
            this.groupBox1.Controls.Add(this.buttonBottom2);
            this.groupBox1.Controls.Add(this.buttonTop5);
            this.groupBox1.Controls.Add(this.buttonBottom1);
            this.groupBox1.Controls.Add(this.buttonTop4);
            this.groupBox1.Controls.Add(this.buttonTop3);
            this.groupBox1.Controls.Add(this.buttonTop2);
            this.groupBox1.Controls.Add(this.buttonTop1);
            this.groupBox1.Location = new System.Drawing.Point(12, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 185);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Step3 Button and IR Press Testing";
            // 
            // radioButtonReleaseButton
            // 
            this.radioButtonReleaseButton.AutoCheck = false;
            this.radioButtonReleaseButton.AutoSize = true;
            this.radioButtonReleaseButton.Location = new System.Drawing.Point(359, 59);
            this.radioButtonReleaseButton.Name = "radioButtonReleaseButton";
            this.radioButtonReleaseButton.Size = new System.Drawing.Size(93, 16);
            this.radioButtonReleaseButton.TabIndex = 21;
            this.radioButtonReleaseButton.TabStop = true;
            this.radioButtonReleaseButton.Text = "Release Button";
            this.radioButtonReleaseButton.UseVisualStyleBackColor = true;
            // 
            // radioButtonIRRepeat
            // 
            this.radioButtonIRRepeat.AutoCheck = false;
            this.radioButtonIRRepeat.AutoSize = true;
            this.radioButtonIRRepeat.Location = new System.Drawing.Point(359, 119);
            this.radioButtonIRRepeat.Name = "radioButtonIRRepeat";
            this.radioButtonIRRepeat.Size = new System.Drawing.Size(122, 16);
            this.radioButtonIRRepeat.TabIndex = 20;
            this.radioButtonIRRepeat.TabStop = true;
            this.radioButtonIRRepeat.Text = "IR Repeat Command";
            this.radioButtonIRRepeat.UseVisualStyleBackColor = true;
            // 
            // labelActionTime
            // 
            this.labelActionTime.AutoSize = true;
            this.labelActionTime.Location = new System.Drawing.Point(357, 145);
            this.labelActionTime.Name = "labelActionTime";
            this.labelActionTime.Size = new System.Drawing.Size(73, 12);
            this.labelActionTime.TabIndex = 18;
            this.labelActionTime.Text = "Action Times: ";
            // 
            // textBoxActionTime
            // 
            this.textBoxActionTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxActionTime.Location = new System.Drawing.Point(436, 142);
            this.textBoxActionTime.Name = "textBoxActionTime";
            this.textBoxActionTime.ReadOnly = true;
            this.textBoxActionTime.Size = new System.Drawing.Size(95, 21);
            this.textBoxActionTime.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(247, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "Please push the buttons in the device and IR remote.";
            // 
            // textBoxIRCode
            // 
            this.textBoxIRCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIRCode.Location = new System.Drawing.Point(436, 91);
            this.textBoxIRCode.Name = "textBoxIRCode";
            this.textBoxIRCode.ReadOnly = true;
            this.textBoxIRCode.Size = new System.Drawing.Size(95, 21);
            this.textBoxIRCode.TabIndex = 16;
            // 
            // labelIRCode
            // 
            this.labelIRCode.AutoSize = true;
            this.labelIRCode.Location = new System.Drawing.Point(357, 94);
            this.labelIRCode.Name = "labelIRCode";
            this.labelIRCode.Size = new System.Drawing.Size(51, 12);
            this.labelIRCode.TabIndex = 15;
            this.labelIRCode.Text = "IR Code: ";
            // 
            // radioButtonIR
            // 
            this.radioButtonIR.AutoCheck = false;
            this.radioButtonIR.AutoSize = true;
            this.radioButtonIR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButtonIR.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonIR.Location = new System.Drawing.Point(218, 139);
            this.radioButtonIR.Name = "radioButtonIR";
            this.radioButtonIR.Size = new System.Drawing.Size(41, 22);
            this.radioButtonIR.TabIndex = 14;
            this.radioButtonIR.TabStop = true;
            this.radioButtonIR.Text = "IR";
            this.radioButtonIR.UseVisualStyleBackColor = true;
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonDown.Location = new System.Drawing.Point(277, 131);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(30, 30);
            this.buttonDown.TabIndex = 13;
            this.buttonDown.UseVisualStyleBackColor = true;
            // 
            // buttonRight
            // 
            this.buttonRight.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonRight.Location = new System.Drawing.Point(313, 95);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(30, 30);
            this.buttonRight.TabIndex = 12;
            this.buttonRight.UseVisualStyleBackColor = true;
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonUp.Location = new System.Drawing.Point(277, 59);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(30, 30);
            this.buttonUp.TabIndex = 11;
            this.buttonUp.UseVisualStyleBackColor = true;
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonLeft.Location = new System.Drawing.Point(241, 95);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(30, 30);
            this.buttonLeft.TabIndex = 10;
            this.buttonLeft.UseVisualStyleBackColor = true;
            // 
            // buttonBottom5
            // 
            this.buttonBottom5.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonBottom5.Location = new System.Drawing.Point(172, 131);
            this.buttonBottom5.Name = "buttonBottom5";
            this.buttonBottom5.Size = new System.Drawing.Size(30, 30);
            this.buttonBottom5.TabIndex = 9;
            this.buttonBottom5.UseVisualStyleBackColor = true;
            // 
            // buttonBottom4
            // 
            this.buttonBottom4.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonBottom4.Location = new System.Drawing.Point(136, 131);
            this.buttonBottom4.Name = "buttonBottom4";
            this.buttonBottom4.Size = new System.Drawing.Size(30, 30);
            this.buttonBottom4.TabIndex = 8;
            this.buttonBottom4.UseVisualStyleBackColor = true;
            // 
            // buttonBottom3
            // 
            this.buttonBottom3.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonBottom3.Location = new System.Drawing.Point(100, 131);
            this.buttonBottom3.Name = "buttonBottom3";
            this.buttonBottom3.Size = new System.Drawing.Size(30, 30);
            this.buttonBottom3.TabIndex = 7;
            this.buttonBottom3.UseVisualStyleBackColor = true;
            // 
            // buttonBottom2
            // 
            this.buttonBottom2.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonBottom2.Location = new System.Drawing.Point(61, 131);
            this.buttonBottom2.Name = "buttonBottom2";
            this.buttonBottom2.Size = new System.Drawing.Size(30, 30);
            this.buttonBottom2.TabIndex = 6;
            this.buttonBottom2.UseVisualStyleBackColor = true;
            // 
            // buttonTop5
            // 
            this.buttonTop5.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonTop5.Location = new System.Drawing.Point(172, 59);
            this.buttonTop5.Name = "buttonTop5";
            this.buttonTop5.Size = new System.Drawing.Size(30, 30);
            this.buttonTop5.TabIndex = 5;
            this.buttonTop5.UseVisualStyleBackColor = true;
            // 
            // buttonBottom1
            // 
            this.buttonBottom1.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonBottom1.Location = new System.Drawing.Point(25, 131);
            this.buttonBottom1.Name = "buttonBottom1";
            this.buttonBottom1.Size = new System.Drawing.Size(30, 30);
            this.buttonBottom1.TabIndex = 4;
            this.buttonBottom1.UseVisualStyleBackColor = true;
            // 
            // buttonTop4
            // 
            this.buttonTop4.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonTop4.Location = new System.Drawing.Point(136, 59);
            this.buttonTop4.Name = "buttonTop4";
            this.buttonTop4.Size = new System.Drawing.Size(30, 30);
            this.buttonTop4.TabIndex = 3;
            this.buttonTop4.UseVisualStyleBackColor = true;
            // 
            // buttonTop3
            // 
            this.buttonTop3.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonTop3.Location = new System.Drawing.Point(100, 59);
            this.buttonTop3.Name = "buttonTop3";
            this.buttonTop3.Size = new System.Drawing.Size(30, 30);
            this.buttonTop3.TabIndex = 2;
            this.buttonTop3.UseVisualStyleBackColor = true;
            // 
            // buttonTop2
            // 
            this.buttonTop2.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonTop2.Location = new System.Drawing.Point(61, 59);
            this.buttonTop2.Name = "buttonTop2";
            this.buttonTop2.Size = new System.Drawing.Size(30, 30);
            this.buttonTop2.TabIndex = 1;
            this.buttonTop2.UseVisualStyleBackColor = true;
            // 
            // buttonTop1
            // 
            this.buttonTop1.BackColor = System.Drawing.Color.GreenYellow;
            this.buttonTop1.Location = new System.Drawing.Point(25, 59);
            this.buttonTop1.Name = "buttonTop1";
            this.buttonTop1.Size = new System.Drawing.Size(30, 30);
            this.buttonTop1.TabIndex = 0;
            this.buttonTop1.UseVisualStyleBackColor = true;
            // 
            // buttonAllLight
            // 
            this.buttonAllLight.Location = new System.Drawing.Point(25, 55);
            this.buttonAllLight.Name = "buttonAllLight";
            this.buttonAllLight.Size = new System.Drawing.Size(121, 33);
            this.buttonAllLight.TabIndex = 21;
            this.buttonAllLight.Text = "All Light";
            this.buttonAllLight.UseVisualStyleBackColor = true;
            this.buttonAllLight.Click += new System.EventHandler(this.buttonAllLight_Click);
            // 
            // buttonAllClear
            // 
            this.buttonAllClear.Location = new System.Drawing.Point(172, 55);
            this.buttonAllClear.Name = "buttonAllClear";
            this.buttonAllClear.Size = new System.Drawing.Size(121, 33);
            this.buttonAllClear.TabIndex = 19;
            this.buttonAllClear.Text = "All Clear";
            this.buttonAllClear.UseVisualStyleBackColor = true;
            this.buttonAllClear.Click += new System.EventHandler(this.buttonAllClear_Click);
            // 
            // buttonError
            // 
            this.buttonError.Image = ((System.Drawing.Image)(resources.GetObject("buttonError.Image")));
            this.buttonError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonError.Location = new System.Drawing.Point(467, 445);
            this.buttonError.Name = "buttonError";
            this.buttonError.Size = new System.Drawing.Size(102, 31);
            this.buttonError.TabIndex = 1;
            this.buttonError.Text = "Error";
            this.buttonError.UseVisualStyleBackColor = true;
            this.buttonError.Click += new System.EventHandler(this.buttonError_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(359, 445);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(102, 31);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(251, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "Please check the Button LEDs and VFD are all light!.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonAllClear);
            this.groupBox2.Controls.Add(this.buttonAllLight);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(557, 97);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Step2 VFD and Button LED";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonDebug);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(557, 60);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Step 1 Set Control Modular to Debug Mode";
            // 
            // buttonDebug
            // 
            this.buttonDebug.Location = new System.Drawing.Point(172, 21);
            this.buttonDebug.Name = "buttonDebug";
            this.buttonDebug.Size = new System.Drawing.Size(121, 33);
            this.buttonDebug.TabIndex = 0;
            this.buttonDebug.Text = "Debug Mode";
            this.buttonDebug.UseVisualStyleBackColor = true;
            this.buttonDebug.Click += new System.EventHandler(this.buttonMode_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonNormal);
            this.groupBox4.Location = new System.Drawing.Point(12, 372);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(557, 58);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Step 4 Set Control Modular to Normal Mode";
            // 
            // buttonNormal
            // 
            this.buttonNormal.Location = new System.Drawing.Point(172, 19);
            this.buttonNormal.Name = "buttonNormal";
            this.buttonNormal.Size = new System.Drawing.Size(121, 33);
            this.buttonNormal.TabIndex = 0;
            this.buttonNormal.Text = "Normal Mode";
            this.buttonNormal.UseVisualStyleBackColor = true;
            this.buttonNormal.Click += new System.EventHandler(this.buttonMode_Click);
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelMode.Location = new System.Drawing.Point(12, 449);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(161, 27);
            this.labelMode.TabIndex = 10;
            this.labelMode.Text = "Normal Mode";
            // 
            // backgroundWorkerRevPressTesting
            // 
            this.backgroundWorkerRevPressTesting.WorkerReportsProgress = true;
            this.backgroundWorkerRevPressTesting.WorkerSupportsCancellation = true;
            this.backgroundWorkerRevPressTesting.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRevPressTesting_DoWork);
            this.backgroundWorkerRevPressTesting.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRevPressTesting_RunWorkerCompleted);
            // 
            // FormTestingButtonModular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 489);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonError);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTestingButtonModular";
            this.Text = "VFD and Button Modular Testing";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
        
        #endregion

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // OK marks the unit as passed and Cancel marks it as failed. The caller reads
            // DialogResult after the form closes.
            this.DialogResult = DialogResult.OK;
            backgroundWorkerRevPressTesting.CancelAsync();
            this.Close();
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            backgroundWorkerRevPressTesting.CancelAsync();
            this.Close();
        }

        private void buttonAllLight_Click(object sender, EventArgs e)
        {
            // The listener is asked to stop so that it does not read the board's reply to the
            // light commands as a key frame; the commands wait until it has left its read.
            if (backgroundWorkerRevPressTesting.IsBusy == true)
            {
                backgroundWorkerRevPressTesting.CancelAsync();
            }
            Monitor.Enter(ListenerRead);

            GUICommandStart();

            // The display is lit first and the key lights second. The on-screen keys change only
            // if both commands report success.
            if (DeviceCtrl.ControlUnit.SetVFDAllLight(true) == true)
            {
                // This pause leaves a gap between the two board commands.
                Thread.Sleep(200);
                if (DeviceCtrl.ControlUnit.SetButtonLEDAllLight(true) == true)
                {
                    // Setting UseVisualStyleBackColor to false makes the GreenYellow BackColor
                    // from the designer show, which marks the key as lit.
                    this.buttonTop1.UseVisualStyleBackColor = false;
                    this.buttonTop2.UseVisualStyleBackColor = false;
                    this.buttonTop3.UseVisualStyleBackColor = false;
                    this.buttonTop4.UseVisualStyleBackColor = false;
                    this.buttonTop5.UseVisualStyleBackColor = false;

                    this.buttonBottom1.UseVisualStyleBackColor = false;
                    this.buttonBottom2.UseVisualStyleBackColor = false;
                    this.buttonBottom3.UseVisualStyleBackColor = false;
                    this.buttonBottom4.UseVisualStyleBackColor = false;
                    this.buttonBottom5.UseVisualStyleBackColor = false;

                    this.buttonUp.UseVisualStyleBackColor = false;
                    this.buttonDown.UseVisualStyleBackColor = false;
                    this.buttonRight.UseVisualStyleBackColor = false;
                    this.buttonLeft.UseVisualStyleBackColor = false;
                }
            }

            // This pause runs whether or not the commands succeeded, before the screen is given
            // back to the operator.
            Thread.Sleep(200);
            GUICommandEnd();
            Monitor.Exit(ListenerRead);
        }

        private void buttonAllClear_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerRevPressTesting.IsBusy == true)
            {
                backgroundWorkerRevPressTesting.CancelAsync();
            }
            Monitor.Enter(ListenerRead);

            GUICommandStart();

            // The display and key lights are cleared in that order. The readouts and the counter
            // are reset only when both commands succeed, so after a failure the old results stay
            // on screen.
            if (DeviceCtrl.ControlUnit.SetVFDAllLight(false) == true)
            {
                Thread.Sleep(200);
                if (DeviceCtrl.ControlUnit.SetButtonLEDAllLight(false) == true)
                {
                    textBoxIRCode.Text = String.Format("");
                    radioButtonIRRepeat.Checked = false;

                    ActionTimeCounter = 0;
                    textBoxActionTime.Text = String.Format("{0}", ActionTimeCounter);

                    radioButtonIR.Checked = false;

                    // Setting UseVisualStyleBackColor back to true drops the GreenYellow
                    // BackColor, so each key goes back to its unlit look.
                    this.buttonTop1.UseVisualStyleBackColor = true;
                    this.buttonTop2.UseVisualStyleBackColor = true;
                    this.buttonTop3.UseVisualStyleBackColor = true;
                    this.buttonTop4.UseVisualStyleBackColor = true;
                    this.buttonTop5.UseVisualStyleBackColor = true;

                    this.buttonBottom1.UseVisualStyleBackColor = true;
                    this.buttonBottom2.UseVisualStyleBackColor = true;
                    this.buttonBottom3.UseVisualStyleBackColor = true;
                    this.buttonBottom4.UseVisualStyleBackColor = true;
                    this.buttonBottom5.UseVisualStyleBackColor = true;

                    this.buttonUp.UseVisualStyleBackColor = true;
                    this.buttonDown.UseVisualStyleBackColor = true;
                    this.buttonRight.UseVisualStyleBackColor = true;
                    this.buttonLeft.UseVisualStyleBackColor = true;                                                                                                                     
                }
            }

            Thread.Sleep(200);
            GUICommandEnd();
            Monitor.Exit(ListenerRead);
        }

        /// <summary>
        /// Both mode buttons share this handler, and the clicked button picks the mode. The label
        /// then follows the mode the board reports, not the button that was pressed.
        /// </summary>
        private void buttonMode_Click(object sender, EventArgs e)
        {
            Button btn = null;
            btn = (Button)sender;

            // As All Light does, the listener is stopped and the mode command waits for its read.
            if (backgroundWorkerRevPressTesting.IsBusy == true)
            {
                backgroundWorkerRevPressTesting.CancelAsync();
            }
            Monitor.Enter(ListenerRead);

            if (btn == this.buttonDebug)
            {
                //開啟 debug mode
                DeviceCtrl.ControlUnit.SetDebugMode(true);
            }

            if (btn == this.buttonNormal)
            {
                //關閉 debug mode
                DeviceCtrl.ControlUnit.SetDebugMode(false);
            }

            // The board's DebugMode flag is read back after the request. If the switch did not
            // take effect, the label keeps showing the real mode.
            if (DeviceCtrl.ControlUnit.DebugMode == true)
            {
                labelMode.Text = String.Format("Debug Mode");
                Color color = Color.FromArgb(192,0,0);
                labelMode.ForeColor = color;
                 
            }
            else
            {
                labelMode.Text = String.Format("Normal Mode");
                Color color = Color.FromArgb(0,192,0);
                labelMode.ForeColor =color;
            }
            Monitor.Exit(ListenerRead);

            // The listener starts only from the Debug button and only when it is not already
            // running, so two workers never read the board at once.
            if (btn == this.buttonDebug && backgroundWorkerRevPressTesting.IsBusy == false)
            {
                backgroundWorkerRevPressTesting.RunWorkerAsync();
            }
        }

        private void backgroundWorkerRevPressTesting_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            byte eKeyPressIndex = 0xFF;
            // From here on, this worker writes straight to the form's controls from its own thread
            // instead of marshalling the calls back to the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            // The loop runs only while the board reports debug mode. It ends when Normal Mode
            // clears that flag or when a cancel is requested.
            while (DeviceCtrl.ControlUnit.DebugMode == true)
            {
                if (backgroundWorkerRevPressTesting.CancellationPending == true)
                {
                    break;
                }

                
                bool received;
                lock (ListenerRead)
                {
                    received = DeviceCtrl.ControlUnit.ReceiveDebugModularData();
                }
                if (received == true)
                {
                    // The counter rises once for every frame received, whether it is a key or a
                    // remote code, and is reset only by a successful All Clear.
                    this.ActionTimeCounter = this.ActionTimeCounter + 1;
                    
                    // An index of 0 marks a remote-control frame. Its four code bytes are shown in
                    // hex, for example "1a : 2b : 3c : 4d".
                    if(DeviceCtrl.ControlUnit.BTN_Index == 0)
                    {
                        this.textBoxIRCode.Text = String.Format("{0:x} : {1:x} : {2:x} : {3:x} ", DeviceCtrl.ControlUnit.BTN_IRCode[0], DeviceCtrl.ControlUnit.BTN_IRCode[1], DeviceCtrl.ControlUnit.BTN_IRCode[2], DeviceCtrl.ControlUnit.BTN_IRCode[3] );
                        this.radioButtonIRRepeat.Checked = DeviceCtrl.ControlUnit.BTN_IR_Reapter;                                              
                        this.radioButtonIR.Checked = true;
                    }
                    else
                    {
                        // The low nibble of BTN_Index picks the key and the high nibble carries
                        // the press state. For example, 0x83 gives key 3 (Top3), with 0x80 in the
                        // high nibble marking a release.
                        eKeyPressIndex = (byte)(DeviceCtrl.ControlUnit.BTN_Index & 0x0F);
                        // Only a high nibble of exactly 0x80 counts as a release. Any other
                        // high-nibble value is shown as a press.
                        if ((DeviceCtrl.ControlUnit.BTN_Index & 0xF0) == 0x80)
                        {
                            this.radioButtonReleaseButton.Checked = true;
                        }
                        else
                        {
                            this.radioButtonReleaseButton.Checked = false;
                        }                        
                        
                        // A key number with no case here, such as 0 or 8, leaves every key button
                        // as it was, though the action counter still rises. Once lit by a press, a
                        // key stays lit until All Clear.
                        switch (eKeyPressIndex)
                        {
                            case 1:
                                this.buttonTop1.UseVisualStyleBackColor = false;
                                break;
                            case 2:
                                this.buttonTop2.UseVisualStyleBackColor = false;
                                break;
                            case 3:
                                this.buttonTop3.UseVisualStyleBackColor = false;
                                break;
                            case 4:
                                this.buttonTop4.UseVisualStyleBackColor = false;
                                break;
                            case 5:
                                this.buttonTop5.UseVisualStyleBackColor = false;
                                break;
                            case 6:
                                this.buttonLeft.UseVisualStyleBackColor = false;
                                break;
                            case 7:
                                this.buttonRight.UseVisualStyleBackColor = false;
                                break;
                            case 9:
                                this.buttonBottom1.UseVisualStyleBackColor = false;
                                break;
                            case 10:
                                this.buttonBottom2.UseVisualStyleBackColor = false;
                                break;
                            case 11:
                                this.buttonBottom3.UseVisualStyleBackColor = false;
                                break;
                            case 12:
                                this.buttonBottom4.UseVisualStyleBackColor = false;
                                break;
                            case 13:
                                this.buttonBottom5.UseVisualStyleBackColor = false;
                                break;
                            case 14:
                                this.buttonUp.UseVisualStyleBackColor = false;
                                break;
                            case 15:
                                this.buttonDown.UseVisualStyleBackColor = false;
                                break;

                        }
                    }
                    this.textBoxActionTime.Text = String.Format("{0}", this.ActionTimeCounter);
                }
            }
        }

        private void backgroundWorkerRevPressTesting_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // While the board is still in debug mode and the page is open, the worker starts again as
            // soon as it ends. A cancel from All Light, All Clear or the Debug button therefore only
            // pauses listening for the length of that command; Ok and Error end it with the page.
            if (DeviceCtrl.ControlUnit.DebugMode == true && this.Visible == true)
            {
                backgroundWorkerRevPressTesting.RunWorkerAsync();
            }
        }

    }
}
