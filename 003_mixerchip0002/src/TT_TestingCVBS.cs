#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingCVBS: switches the sub picture full screen to the CVBS input (2 in the input table) for the operator to check.
    /// </summary>
    public class TT_TestingCVBS : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonCVBS;
        private Button buttonOK;
        private Button buttonError;

        public TT_TestingCVBS()
        {
            InitializeComponent();
            // Both answers stay disabled until CVBS is pressed.
            buttonOK.Enabled = false;
            buttonError.Enabled = false;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            buttonCVBS = new Button();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Size = new System.Drawing.Size(502, 111);
            label1.Text = "請按下\"CVBS\"按鈕, 切換 CVBS 訊號為全螢幕, 請確認畫面清晰無雜訊, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            buttonCVBS.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonCVBS.Location = new System.Drawing.Point(14, 148);
            buttonCVBS.Size = new System.Drawing.Size(135, 44);
            buttonCVBS.Text = "CVBS";
            buttonCVBS.Click += buttonCVBS_Click;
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
            Controls.Add(buttonCVBS);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingCVBS";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CVBS Video Testing";
            TopMost = true;
            ResumeLayout(false);
        }

        /// <summary>
        /// Each device call runs only while the ones before it returned true. OK is enabled only
        /// when all did; Error is enabled either way, so a failed switch can still be reported.
        /// </summary>
        private void buttonCVBS_Click(object sender, EventArgs e)
        {
            bool cr = true;
            if (cr == true)
            {
                cr = DeviceCtrl.SetSubFullScreen();
            }
            if (cr == true)
            {
                cr = DeviceCtrl.SetSubChannelInput(2);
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
