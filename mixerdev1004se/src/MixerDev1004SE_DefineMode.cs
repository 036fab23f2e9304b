/*
 * Keeps four group slots, each pairing a Group_CH_Visiable flag with the Group_CH_Window at the
 * same index.
 */
using System.Windows.Forms;
using System.Drawing.Text;
using ctrlchip0001;
using Microsoft.Win32;
using mixerchip0002;

namespace mixerdev1004se
{
    public class MixerDev1004SE_DefineMode
    {
        public bool[] Group_CH_Visiable;
        public MX0002_Window[] Group_CH_Window;
        public MixerDev1004SE_DefineMode()
        {
            // Every flag starts false by array default, and the loop below fills all four window
            // slots, so none stays null.
            Group_CH_Visiable = new bool[4];
            Group_CH_Window = new MX0002_Window[4];

            for (int i = 0; i < 4; i += 1)
            {
                Group_CH_Window[i] = new MX0002_Window();
            }
        }
    }
}
