#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingRLAudio: switches the audio to the R/L audio input for the operator to listen.
    /// </summary>
    public class TT_TestingRLAudio : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonRLAudio;
        private Button buttonOK;
        private Button buttonError;

        public TT_TestingRLAudio()
        {
            InitializeComponent();
            // Both answers stay disabled until R/L Audio is pressed.
            buttonOK.Enabled = false;
            buttonError.Enabled = false;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            buttonRLAudio = new Button();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Size = new System.Drawing.Size(502, 111);
            label1.Text = "請按下\"R/L Audio\"按鈕, 切換 R/L Audio 聲音輸入, 請確認 HDMI 及 RL 輸出皆有聲音, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            buttonRLAudio.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonRLAudio.Location = new System.Drawing.Point(14, 148);
            buttonRLAudio.Size = new System.Drawing.Size(135, 44);
            buttonRLAudio.Text = "R/L Audio";
            buttonRLAudio.Click += buttonRLAudio_Click;
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonOK.Location = new System.Drawing.Point(225, 148);
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.Text = "OK";
            buttonOK.Click += buttonOK_Click;
            buttonError.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonError.Location = new System.Drawing.Point(366, 148);
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.Text = "Error";
            buttonError.Click += buttonError_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(522, 214);
            Controls.Add(label1);
            Controls.Add(buttonRLAudio);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingRLAudio";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "R/L Audio Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        /// <summary>
        /// Each device call runs only while the ones before it returned true. OK is enabled only
        /// when all did; Error is enabled either way, so a failed switch can still be reported.
        /// </summary>
        private void buttonRLAudio_Click(object sender, EventArgs e)
        {
            bool cr = true;
            if (cr == true)
            {
                cr = DeviceCtrl.SetRLAudio();
            }
            if (cr == true)
            {
                buttonOK.Enabled = true;
            }
            buttonError.Enabled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void buttonError_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
