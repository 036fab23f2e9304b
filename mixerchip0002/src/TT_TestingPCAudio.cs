#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingPCAudio: switches the audio to the PC audio input for the operator to listen.
    /// </summary>
    public class TT_TestingPCAudio : TT_TestingPage
    {
        public TT_TestingPCAudio()
        {
            InitializePage("PC Audio Testing",
                "請按下\"PC Audio\"按鈕, 切換 PC Audio 聲音輸入, 請確認 HDMI 及 RL 輸出皆有聲音, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                ActionButton("PC Audio", buttonPCAudio_Click));
        }

        private void buttonPCAudio_Click(object sender, EventArgs e)
        {
            Answer(DeviceCtrl.SetPCAudio());
        }
    }
}
