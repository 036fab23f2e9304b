#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingWiFi: the operator checks that the WiFi link receives and answers OK or Error.
    ///   The mixer chip has no WiFi command, so this page sends nothing, like TT_TestingLED.
    /// </summary>
    public class TT_TestingWiFi : mixerchip0002BaseForm
    {
        private Label label1;
        private Button buttonOK;
        private Button buttonError;

        public TT_TestingWiFi()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(11, 24);
            label1.Size = new System.Drawing.Size(502, 92);
            label1.Text = "確認機器上的 WiFi 無線網路可連線且接收正常, 如果工作正常請按下\"OK\"按鈕, 否則按下Error 按鈕";
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonOK.Location = new System.Drawing.Point(226, 149);
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.Text = "OK";
            buttonOK.Click += buttonOK_Click;
            buttonError.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonError.Location = new System.Drawing.Point(367, 149);
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.Text = "Error";
            buttonError.Click += buttonError_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(524, 216);
            Controls.Add(label1);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingWiFi";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "WiFi Testing";
            TopMost = true;
            ResumeLayout(false);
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
