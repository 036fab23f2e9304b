/*
 * Gives a yes/no verdict on HDMI audio. The constructor disables both verdict buttons. The HDMI
 * Audio handler sends three commands through DeviceCtrl and then enables the verdict buttons.
 * Either verdict button sets DialogResult, which ends ShowDialog and returns that result to the
 * caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



namespace mixerchip0002
{
	/// <summary>
	/// Operator check: HDMI Audio switches the device to HDMI audio output. The operator then
	/// listens and closes the dialog with OK, or with Error, which returns DialogResult.No.
	/// </summary>
	public class TT_TestingHDMIAudio : mixerchip0002BaseForm
    {
		

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonHDMI;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonError;

		public TT_TestingHDMIAudio()
		{

			//
			// Required for Windows Form Designer support

			//
			InitializeComponent();


            // Both result buttons stay off until HDMI Audio is pressed, so no verdict can be given
            // before switching.
            this.buttonOK.Enabled = false;
            this.buttonError.Enabled = false;

		
        }
        private System.ComponentModel.Container components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TT_TestingHDMIAudio));
            this.label1 = new System.Windows.Forms.Label();
            this.buttonHDMI = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonError = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(502, 110);
            this.label1.TabIndex = 17;
            this.label1.Text = "請按下\"HDMI Audio\"按鈕, 切換 HDMI Mode 及HDMI 聲音輸出訊號, 清確認HDMI 及 RL 輸出皆有聲音如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // buttonHDMI
            // 
            this.buttonHDMI.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonHDMI.Location = new System.Drawing.Point(15, 149);
            this.buttonHDMI.Name = "buttonHDMI";
            this.buttonHDMI.Size = new System.Drawing.Size(135, 44);
            this.buttonHDMI.TabIndex = 16;
            this.buttonHDMI.Text = "HDMI Audio";
            this.buttonHDMI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonHDMI.UseVisualStyleBackColor = true;
            this.buttonHDMI.Click += new System.EventHandler(this.buttonHDMI_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(226, 149);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(135, 44);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonError
            // 
            this.buttonError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonError.Image = ((System.Drawing.Image)(resources.GetObject("buttonError.Image")));
            this.buttonError.Location = new System.Drawing.Point(367, 149);
            this.buttonError.Name = "buttonError";
            this.buttonError.Size = new System.Drawing.Size(135, 44);
            this.buttonError.TabIndex = 14;
            this.buttonError.Text = "Error";
            this.buttonError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonError.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonError.UseVisualStyleBackColor = true;
            this.buttonError.Click += new System.EventHandler(this.buttonError_Click);
            // 
            // TT_TestingHDMIAudio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 216);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonHDMI);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonError);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TT_TestingHDMIAudio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HDMI Audio Testing";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Each press reruns all three commands. Nothing ever disables OK again, so once enabled it
        /// stays enabled even if a later press fails.
        /// </summary>
        private void buttonHDMI_Click(object sender, System.EventArgs e)
        {
            const bool TRUE = true, FALSE = false;
            bool isSuccessful = TRUE;

            // Each command runs only if the ones before it succeeded. OK is enabled only when all
            // three succeed. Error is enabled either way, so a failed switch can still be
            // reported.
            if (isSuccessful == TRUE)
            {
                isSuccessful = DeviceCtrl.SetHDMIAudio();
            }

            if (isSuccessful == TRUE)
            {
                isSuccessful = DeviceCtrl.SetHDMIMode();
            }

            if (isSuccessful == TRUE)
            {
                isSuccessful = DeviceCtrl.SetSubChannelInput(27);
            }

            if (isSuccessful == TRUE)
            {
                this.buttonOK.Enabled = true;
            }
            this.buttonError.Enabled = true;
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Any DialogResult other than None hides the form and returns from ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;


        }

        private void buttonError_Click(object sender, System.EventArgs e)
        {
            // No marks the failing verdict. It stays distinct from OK and from Cancel, which
            // WinForms returns when the dialog is closed from its title bar.
            this.DialogResult = System.Windows.Forms.DialogResult.No;

        }

        private void label1_Click(object sender, System.EventArgs e)
        {

        }

	}
}
