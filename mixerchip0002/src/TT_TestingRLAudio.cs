#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingRLAudio: switches the audio to the R/L audio input for the operator to listen.
    /// </summary>
    public class TT_TestingRLAudio : TT_TestingPage
    {
        public TT_TestingRLAudio()
        {
            InitializePage("R/L Audio Testing",
                "請按下\"R/L Audio\"按鈕, 切換 R/L Audio 聲音輸入, 請確認 HDMI 及 RL 輸出皆有聲音, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                ActionButton("R/L Audio", buttonRLAudio_Click));
        }

        private void buttonRLAudio_Click(object sender, EventArgs e)
        {
            Answer(DeviceCtrl.SetRLAudio());
        }
    }
}
