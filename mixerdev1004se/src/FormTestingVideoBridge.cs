/*
 * Three group boxes hold the step buttons. Each button runs one DeviceCtrl command between
 * GUICommandStart and GUICommandEnd and shows its bool result in labelState. No button is ever
 * disabled, so following the step order in the titles is left to the operator, who finally judges
 * the step with Ok or Error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mixerdev1004se
{
    /// <summary>
    /// Video bridge test step of FormAdvanceTesting: puts the four mixer modules in bridge testing
    /// mode, marks one module's place in the chain at a time, then returns them to the normal
    /// layout.
    /// </summary>
    public class FormTestingVideoBridge : FormTestingStep
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonTestingMode;
        /// <summary>
        /// Four buttons, one per location, are placed at x = 10 + i × 112, which gives 10, 122, 234
        /// and 346.
        /// </summary>
        private System.Windows.Forms.Button[] buttonLocation;
        private System.Windows.Forms.Button buttonCloseTestingMode;
        private System.Windows.Forms.Label labelState;

        public FormTestingVideoBridge()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonTestingMode = new System.Windows.Forms.Button();
            this.buttonLocation = new System.Windows.Forms.Button[4];
            this.buttonCloseTestingMode = new System.Windows.Forms.Button();
            this.labelState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonTestingMode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Step 1 Set Mixer Modulars to Bridge Testing Mode";
            this.buttonTestingMode.Location = new System.Drawing.Point(170, 20);
            this.buttonTestingMode.Name = "buttonTestingMode";
            this.buttonTestingMode.Size = new System.Drawing.Size(121, 33);
            this.buttonTestingMode.Text = "Testing Mode";
            this.buttonTestingMode.Click += new System.EventHandler(this.buttonTestingMode_Click);
            // 
            // groupBox2: one button per module place in the bridge chain
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 60);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Step 2 Check the Pattern at each Location";
            for (int i = 0; i < this.buttonLocation.Length; i++)
            {
                this.buttonLocation[i] = new System.Windows.Forms.Button();
                this.buttonLocation[i].Location = new System.Drawing.Point(10 + i * 112, 20);
                this.buttonLocation[i].Name = "buttonLocation" + (i + 1);
                this.buttonLocation[i].Size = new System.Drawing.Size(102, 33);
                this.buttonLocation[i].Tag = (byte)(i + 1);
                this.buttonLocation[i].Text = string.Format("Location {0}", i + 1);
                this.buttonLocation[i].Click += new System.EventHandler(this.buttonLocation_Click);
                this.groupBox2.Controls.Add(this.buttonLocation[i]);
            }
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonCloseTestingMode);
            this.groupBox3.Location = new System.Drawing.Point(12, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 60);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Step 3 Close Bridge Testing Mode";
            this.buttonCloseTestingMode.Location = new System.Drawing.Point(170, 20);
            this.buttonCloseTestingMode.Name = "buttonCloseTestingMode";
            this.buttonCloseTestingMode.Size = new System.Drawing.Size(121, 33);
            this.buttonCloseTestingMode.Text = "Normal Mode";
            this.buttonCloseTestingMode.Click += new System.EventHandler(this.buttonCloseTestingMode_Click);
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(12, 222);
            this.labelState.Name = "labelState";
            this.labelState.TabIndex = 3;
            this.labelState.Text = "";
            // 
            // FormTestingVideoBridge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelState);
            AddStepButtons(262, 214, 4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormTestingVideoBridge";
            this.Text = "Video Bridge Testing";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows whether the last command was accepted by every module it went to.
        /// </summary>
        private void ShowState(bool ok)
        {
            this.labelState.Text = ok ? "Ok" : "Fail";
            this.labelState.ForeColor = ok ? Color.Green : Color.Red;
        }

        private void buttonTestingMode_Click(object sender, EventArgs e)
        {
            GUICommandStart();
            ShowState(DeviceCtrl.SetBridgeTestingMode());
            GUICommandEnd();
        }

        private void buttonLocation_Click(object sender, EventArgs e)
        {
            GUICommandStart();
            // Tag was stored as a boxed byte from 1 to 4, which this unboxing cast requires. An
            // int Tag would throw InvalidCastException.
            ShowState(DeviceCtrl.SetBridgeTestingLocation((byte)((Button)sender).Tag));
            GUICommandEnd();
        }

        private void buttonCloseTestingMode_Click(object sender, EventArgs e)
        {
            GUICommandStart();
            ShowState(DeviceCtrl.CloseBridgeTestingMode());
            GUICommandEnd();
        }
    }
}
