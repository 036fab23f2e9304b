using System;
using System.Windows.Forms;
using midenia;

namespace mixerdev1004se
{
    /// <summary>
    /// The program's start. With no argument the main window, FormFrameControl, is run; a first
    /// argument naming FormMixerMain or FormLinkage runs that window on the same device objects;
    /// TT_TestingMain runs the mixer module's factory test station.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string name = args.Length > 0 ? args[0] : "";
            if (name == "TT_TestingMain")
            {
                // The factory test station drives one mixer module straight over its own port.
                mixerchip0002.TT_TestingMain station = new mixerchip0002.TT_TestingMain();
                station.DeviceCtrl = new mixerchip0002.MX0002Chip();
                station.DeviceCtrl.m_pConnector = new Connector();
                Application.Run(station);
                return;
            }
            UMmixerdev1004se um = CreateDevice();
            mixerdev1004seBaseForm form;
            if (name == "FormMixerMain")
            {
                form = new FormMixerMain();
                form.SetUMmixerdev1004se(um);
            }
            else if (name == "FormLinkage")
            {
                form = new FormLinkage();
                form.SetUMmixerdev1004se(um);
            }
            else
            {
                form = CreateMainWindow(um);
            }
            Application.Run(form);
        }

        /// <summary>
        /// One Connector shared by every unit of the MixerDev1004SE, held by the UMmixerdev1004se
        /// that the windows take.
        /// </summary>
        public static UMmixerdev1004se CreateDevice()
        {
            Connector connector = new Connector();
            MixerDev1004SE device = new MixerDev1004SE();
            device.SetConnectorPointer(connector);
            UMmixerdev1004se um = new UMmixerdev1004se();
            um.DeviceCtrl = device;
            return um;
        }

        /// <summary>
        /// The main window on the device objects, filled from the device data (title, resolution
        /// and input lists, one sub-frame per mixer module) as the other windows are before they
        /// are shown. The device state itself is read after Linkage or Fast linkage.
        /// </summary>
        public static FormFrameControl CreateMainWindow(UMmixerdev1004se um)
        {
            FormFrameControl form = new FormFrameControl();
            form.SetUMmixerdev1004se(um);
            form.RefreshFromData();
            return form;
        }
    }
}
