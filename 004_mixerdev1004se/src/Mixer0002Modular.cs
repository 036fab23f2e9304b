using System.Windows.Forms;
using mixerchip0002;

namespace mixerdev1004se
{
    /// <summary>
    /// Mixer 0002 module; ModularExist stays false and ModularMode 1 until set elsewhere.
    /// </summary>
    public class Mixer0002Modular : MX0002Chip
    {
        //Mixer chip 0002's Modular
        public byte number;//0: no exist
        public byte ModularMode;
        public bool ModularExist;//0:no 1:exist;


        public Mixer0002Modular()
        {
            try
            {
                ModularMode = 0x01;
                ModularExist = false; 
                // The module's start colour until its flash is read: the centre of the main
                // window's colour ranges, as the module holds after a factory reset.
                mf_MainChannelColor.Contrast = mf_MainChannelColor.Saturation = 256;
                mf_MainChannelColor.UserRed = mf_MainChannelColor.UserGreen = mf_MainChannelColor.UserBlue = 256;
            }
            catch
            {
                Dispose();
                throw;
            }
        }
    }
}
