#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingYPbPr: switches the sub picture full screen to the YPbPr input (23, "VGA / YPbPr" in the input table) for the operator to check.
    /// </summary>
    public class TT_TestingYPbPr : TT_TestingPage
    {
        public TT_TestingYPbPr()
        {
            InitializePage("YPbPr Video Testing",
                "請按下\"YPbPr\"按鈕, 切換 YPbPr 訊號為全螢幕, 請確認畫面清晰無雜訊, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                ActionButton("YPbPr", buttonYPbPr_Click));
        }

        private void buttonYPbPr_Click(object sender, EventArgs e)
        {
            Answer(DeviceCtrl.SetSubFullScreen() && DeviceCtrl.SetSubChannelInput(23));
        }
    }
}
