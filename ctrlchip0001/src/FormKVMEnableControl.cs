/*
 * Small window for choosing and opening the serial port of a shared connector and for sending a
 * lock or unlock command to the chip. Every handler works on Chip and Chip.m_pConnector, which the
 * caller must assign before the form is shown. After acting, each port handler reads the
 * connector's open state again and sets the port icon to match.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using midenia;
using jrdresxLib;
namespace ctrlchip0001
{
    public partial class FormKVMEnableControl : Form
    {
        public CtrlChip0001 Chip    ;
        Image Image_PortOpen;
        Image Image_PortClose;
        
        public FormKVMEnableControl()
        {
            FileToolConverter Converter = new FileToolConverter();
            InitializeComponent();
            // Both images are loaded once here and reused. Besides serving as the port icon, the
            // KVM picture shows the open image when a lock or unlock command returns true and the
            // closed image when it returns false.
            Image_PortOpen = Image.FromFile(Converter.ProcessAppPath("$App\\Resource\\PortOpen.gif"));
            Image_PortClose = Image.FromFile(Converter.ProcessAppPath("$App\\Resource\\PortClose.gif"));
        }

        private void FormKVMEnableControl_Shown(object sender, EventArgs e)
        {
            comboBoxPort.Text = Chip.m_pConnector.port.PortName;
            comboBoxPort.Items.Clear();
            string[] sysports = SerialPort.GetPortNames();
            foreach (object i in sysports)
                comboBoxPort.Items.Add(i);

            if (Chip.m_pConnector.ConnectorIsOpen() == true) pictureBoxPort.Image = Image_PortOpen;
                else pictureBoxPort.Image = Image_PortClose;

            // Cleared so that no lock result is shown until a button is pressed.
            pictureBoxKVM.Image = null;

        }

        private void buttonKVMLock_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the command, which runs on the form's own thread.
            this.Cursor = Cursors.WaitCursor;
            if (Chip.KVMModularEnable(false) == true) pictureBoxKVM.Image = Image_PortOpen;
                else pictureBoxKVM.Image = Image_PortClose;
            this.Cursor = Cursors.Default;
        }

        private void buttonKVMUnlock_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Chip.KVMModularEnable(true) == true) pictureBoxKVM.Image = Image_PortOpen;
                else pictureBoxKVM.Image = Image_PortClose;
            this.Cursor = Cursors.Default;
        }

        private void buttonPort_Click(object sender, EventArgs e)
        {

            // The port dialog works on the same connector object, so any changes made there appear
            // in the icon refresh after the dialog closes.
            FormSerialPort FormPort = new FormSerialPort();
            FormPort.ConnectorCtrl = Chip.m_pConnector;
            FormPort.RefreshFromData();
            FormPort.ShowDialog(this);

            if (Chip.m_pConnector.ConnectorIsOpen() == true) pictureBoxPort.Image = Image_PortOpen;
                else pictureBoxPort.Image = Image_PortClose;
            
        }

        private void pictureBoxPort_Click(object sender, EventArgs e)
        {
            // Toggles the connection, then checks the state again instead of assuming the open or
            // close succeeded.
            if (Chip.m_pConnector.ConnectorIsOpen() == true) Chip.m_pConnector.ConnectorClose();
                else Chip.m_pConnector.ConnectorOpen();

            if (Chip.m_pConnector.ConnectorIsOpen() == true) pictureBoxPort.Image = Image_PortOpen;
                else pictureBoxPort.Image = Image_PortClose;
        }

        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SerialPort does not allow PortName to change while the port is open, so the port is
            // closed first. It is then reopened on the new name even if it was closed before.
            if (Chip.m_pConnector.ConnectorIsOpen() == true) Chip.m_pConnector.ConnectorClose();
            
                Chip.m_pConnector.port.PortName = comboBoxPort.Text;
                Chip.m_pConnector.ConnectorOpen();
            if (Chip.m_pConnector.ConnectorIsOpen() == true) pictureBoxPort.Image = Image_PortOpen;
                else pictureBoxPort.Image = Image_PortClose;

            
        }
    }
}
