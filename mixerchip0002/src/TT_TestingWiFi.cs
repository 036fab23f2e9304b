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
    public class TT_TestingWiFi : TT_TestingPage
    {
        public TT_TestingWiFi()
        {
            InitializePage("WiFi Testing",
                "確認機器上的 WiFi 無線網路可連線且接收正常, 如果工作正常請按下\"OK\"按鈕, 否則按下Error 按鈕",
                92, 148, 214);
            // This page keeps the sizable border and sits one pixel further right and down.
            FormBorderStyle = FormBorderStyle.Sizable;
            ClientSize = new System.Drawing.Size(524, 216);
            foreach (Control c in Controls)
                c.Location += new System.Drawing.Size(1, 1);
        }
    }
}
