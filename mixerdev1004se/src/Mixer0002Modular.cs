/*
 * Extends the MX0002 chip class with module fields: ModularMode starts at 0x01 and ModularExist
 * false, while number stays 0, which its own comment reads as not present.
 */
using System.Windows.Forms;
using mixerchip0002;

namespace mixerdev1004se
{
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
            }
            catch
            {
                Dispose();
                throw;
            }
        }
    }
}
