#region

using System;
using System.Text;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingSNCode: the operator scans or types the unit's serial number; Write stores it in
    ///   the module (SetTTSNCode) and reads it back (GetTTSNCode). The device keeps exactly 19
    ///   bytes, so a code is taken only when it is 19 characters long and starts with
    ///   StrSNCodeHeader (the header line of TT_TestingDATA.txt, set by TT_TestingMain).
    /// </summary>
    public class TT_TestingSNCode : mixerchip0002BaseForm
    {
        private const int SNCodeLength = 19;
        public string StrSNCodeHeader = null;

        private Label label1;
        private Label labelHeader;
        private TextBox textBoxSNCode;
        private Button buttonWrite;
        private Button buttonOK;
        private Button buttonError;

        public TT_TestingSNCode()
        {
            InitializeComponent();
            // OK stays disabled until a code has been written and read back equal.
            buttonOK.Enabled = false;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            labelHeader = new Label();
            textBoxSNCode = new TextBox();
            buttonWrite = new Button();
            buttonOK = new Button();
            buttonError = new Button();
            SuspendLayout();
            label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Size = new System.Drawing.Size(502, 75);
            label1.Text = "請掃描或輸入 SN 編碼, 按下\"Write\"按鈕寫入機器並讀回確認, 寫入正確後請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!";
            labelHeader.Font = new System.Drawing.Font("Arial", 12F);
            labelHeader.Location = new System.Drawing.Point(14, 104);
            labelHeader.Size = new System.Drawing.Size(498, 22);
            textBoxSNCode.Font = new System.Drawing.Font("Arial", 14.25F);
            textBoxSNCode.Location = new System.Drawing.Point(14, 130);
            textBoxSNCode.MaxLength = SNCodeLength;
            textBoxSNCode.Size = new System.Drawing.Size(346, 29);
            buttonWrite.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonWrite.Location = new System.Drawing.Point(366, 124);
            buttonWrite.Size = new System.Drawing.Size(135, 40);
            buttonWrite.Text = "Write";
            buttonWrite.Click += buttonWrite_Click;
            buttonOK.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonOK.Location = new System.Drawing.Point(225, 178);
            buttonOK.Size = new System.Drawing.Size(135, 44);
            buttonOK.Text = "OK";
            buttonOK.Click += buttonOK_Click;
            buttonError.Font = new System.Drawing.Font("Arial", 14.25F);
            buttonError.Location = new System.Drawing.Point(366, 178);
            buttonError.Size = new System.Drawing.Size(135, 44);
            buttonError.Text = "Error";
            buttonError.Click += buttonError_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(522, 240);
            Controls.Add(label1);
            Controls.Add(labelHeader);
            Controls.Add(textBoxSNCode);
            Controls.Add(buttonWrite);
            Controls.Add(buttonOK);
            Controls.Add(buttonError);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TT_TestingSNCode";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SN Code Testing";
            TopMost = true;
            Shown += TT_TestingSNCode_Shown;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The header is assigned after construction, so it is shown here.
        /// </summary>
        private void TT_TestingSNCode_Shown(object sender, EventArgs e)
        {
            labelHeader.Text = string.Format("SN Header: {0}   ({1} 碼)", StrSNCodeHeader, SNCodeLength);
            textBoxSNCode.Focus();
        }

        /// <summary>
        /// A code without the header or of another length is not sent. Without a header (the
        /// data file was not read) no code is taken. OK follows the last write: it is enabled only
        /// when the code read back equals the code written.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            string code = textBoxSNCode.Text.Trim();
            byte[] readData = new byte[SNCodeLength];
            bool cr = StrSNCodeHeader != null && code.Length == SNCodeLength && code.StartsWith(StrSNCodeHeader);

            if (cr == true)
            {
                cr = DeviceCtrl.SetTTSNCode(Encoding.ASCII.GetBytes(code));
            }
            if (cr == true)
            {
                cr = DeviceCtrl.GetTTSNCode(readData);
            }
            if (cr == true)
            {
                cr = Encoding.ASCII.GetString(readData) == code;
            }
            buttonOK.Enabled = cr;
            textBoxSNCode.BackColor = cr ? System.Drawing.Color.PaleGreen : System.Drawing.Color.LightPink;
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
