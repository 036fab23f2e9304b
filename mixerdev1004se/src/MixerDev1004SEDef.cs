/*
 * Defines the four input signal kinds and the settings and status kept for each mixer channel.
 */
using mixerchip0002;
using BaseDeviceClass;

namespace mixerdev1004se
{
    public class MixerDev1004SE_InputSignalData : InputSignalData
    {
        public MixerDev1004SE_InputSignalData()
        {
            ArrayData = new InputSignalStruct[4];
            ArrayIndex = new byte[4];
            ArrayData[0] = new InputSignalStruct("DVI / HDMI", 1);
            ArrayData[1] = new InputSignalStruct("S-Video", 2);
            ArrayData[2] = new InputSignalStruct("CVBS", 2);
            ArrayData[3] = new InputSignalStruct("VGA / YPbPr", 2);
            // ArrayIndex[i] is paired with ArrayData[i] by position, so both arrays must keep the
            // same length and order.
            ArrayIndex[0] = 27;
            ArrayIndex[1] = 5;
            ArrayIndex[2] = 2;
            ArrayIndex[3] = 23;
        }
    }

    public class MixerDev1004SE_Channel
    {
        public byte mf_InputSignalIndex;//input using index
        public MX0002_Window mf_OutputWindow;// output using window
        public MX0002_Window ms_InputOrgWindow;//input status org window
        public MX0002_Window ms_InputWindow;//input status window
        public MX0002_ColorData mf_ChannelColor;//mute color
        public bool ms_InputStable;//is stable
        public bool mf_InputVisible;
        public byte mf_ImageBlendValue;

        /// <summary>
        /// Allocates the window and colour objects so callers can set their members directly; the
        /// byte and bool fields keep their defaults of 0 and false.
        /// </summary>
        public MixerDev1004SE_Channel()
        {
            mf_OutputWindow = new MX0002_Window();
            ms_InputOrgWindow = new MX0002_Window();
            ms_InputWindow = new MX0002_Window();
            mf_ChannelColor = new MX0002_ColorData();
        }
    }
}
