#region

using System;
using System.Windows.Forms;

#endregion

namespace mixerchip0002
{
    /// <summary>
    ///   TT_TestingDIPSwitch: the operator flips the module's DIP switch, which runs its factory
    ///   reset. Check then reads the module's flash data back: the reset must have undone the
    ///   1920x1080 output that TT_TestingHighResolution (step 13) set.
    /// </summary>
    public class TT_TestingDIPSwitch : TT_TestingPage
    {
        // The panel TT_TestingHighResolution selects (SetPanelSelect(true, 24)).
        private const byte HighResolutionPanel = 24;

        public TT_TestingDIPSwitch()
        {
            InitializePage("DIP Switch Testing",
                "請撥動 DIP Switch 執行 Factory Reset, 待機器重新啟動後按下\"Check\"按鈕, 確認輸出解析度已回復出廠設定, 如果工作正常請按下\"OK\"按鈕, 否則按下\"Error\"按鈕!",
                ActionButton("Check", buttonCheck_Click));
        }

        /// <summary>
        /// The chip must answer after its reboot and its flash data must read back; OK is enabled
        /// only when the panel read is no longer the high resolution one.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            Answer(DeviceCtrl.CheckChipExist() && DeviceCtrl.GetFlashData(0) && DeviceCtrl.mf_PanelSelect != HighResolutionPanel);
        }
    }
}
