#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingCVBS: switches the sub picture full screen to the CVBS input (2 in the input table) for the operator to check.
    /// </summary>
    public class TT_TestingCVBS : TT_TestingPage
    {
        public TT_TestingCVBS()
        {
            InitializePage("CVBS Video Testing",
                "請按下\"CVBS\"按鈕, 切換 CVBS 訊號為全螢幕, 請確認畫面清晰無雜訊, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                ActionButton("CVBS", buttonCVBS_Click));
        }

        private void buttonCVBS_Click(object sender, EventArgs e)
        {
            Answer(DeviceCtrl.SetSubFullScreen() && DeviceCtrl.SetSubChannelInput(2));
        }
    }
}
