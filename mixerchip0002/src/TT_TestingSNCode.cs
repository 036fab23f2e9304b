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
    public class TT_TestingSNCode : TT_TestingPage
    {
        private const int SNCodeLength = 19;
        public string StrSNCodeHeader = null;

        private Label labelHeader;
        private TextBox textBoxSNCode;
        private Button buttonWrite;

        public TT_TestingSNCode()
        {
            labelHeader = new Label();
            textBoxSNCode = new TextBox();
            buttonWrite = PageButton("Write", 366, 124, buttonWrite_Click);
            labelHeader.Font = new System.Drawing.Font("Arial", 12F);
            labelHeader.Location = new System.Drawing.Point(14, 104);
            labelHeader.Size = new System.Drawing.Size(498, 22);
            textBoxSNCode.Font = new System.Drawing.Font("Arial", 14.25F);
            textBoxSNCode.Location = new System.Drawing.Point(14, 130);
            textBoxSNCode.MaxLength = SNCodeLength;
            textBoxSNCode.Size = new System.Drawing.Size(346, 29);
            buttonWrite.Height = 40;
            InitializePage("SN Code Testing",
                "請掃描或輸入 SN 編碼, 按下\"Write\"按鈕寫入機器並讀回確認, 寫入正確後請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                75, 178, 240, labelHeader, textBoxSNCode, buttonWrite);
            Shown += TT_TestingSNCode_Shown;
            PerformLayout();
            // OK stays disabled until a code has been written and read back equal.
            buttonOK.Enabled = false;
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
            bool cr = StrSNCodeHeader != null && code.Length == SNCodeLength && code.StartsWith(StrSNCodeHeader)
                && DeviceCtrl.SetTTSNCode(Encoding.ASCII.GetBytes(code)) && DeviceCtrl.GetTTSNCode(readData)
                && Encoding.ASCII.GetString(readData) == code;

            Answer(cr);
            textBoxSNCode.BackColor = cr ? System.Drawing.Color.PaleGreen : System.Drawing.Color.LightPink;
        }
    }
}
