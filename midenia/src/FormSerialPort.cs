using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace midenia
{
    /// <summary>
    /// Connector setting: port name, baud rate, serial or TCP (address and port number), and open
    /// or close. The caller sets ConnectorCtrl and calls RefreshFromData before ShowDialog.
    /// </summary>
    public class FormSerialPort : mideniaBaseForm
    {
        private ComboBox comboBoxPortName;
        private ComboBox comboBoxBaudRate;
        private RadioButton radioButtonSerial;
        private RadioButton radioButtonTCP;
        private TextBox textBoxIPAddress;
        private TextBox textBoxIPPort;
        private Button buttonOpen;
        private Button buttonClose;
        private Label labelState;

        public FormSerialPort()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.comboBoxPortName = new ComboBox();
            this.comboBoxBaudRate = new ComboBox();
            this.radioButtonSerial = new RadioButton();
            this.radioButtonTCP = new RadioButton();
            this.textBoxIPAddress = new TextBox();
            this.textBoxIPPort = new TextBox();
            this.buttonOpen = new Button();
            this.buttonClose = new Button();
            this.labelState = new Label();
            this.SuspendLayout();
            AddLabel("Com Port:", 16);
            this.comboBoxPortName.Name = "comboBoxPortName";
            this.comboBoxPortName.Location = new Point(100, 12);
            this.comboBoxPortName.Size = new Size(150, 20);
            AddLabel("Baud Rate:", 44);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Location = new Point(100, 40);
            this.comboBoxBaudRate.Size = new Size(150, 20);
            this.comboBoxBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Text = "RS232";
            this.radioButtonSerial.Location = new Point(16, 70);
            this.radioButtonSerial.Size = new Size(80, 20);
            this.radioButtonTCP.Name = "radioButtonTCP";
            this.radioButtonTCP.Text = "TCP";
            this.radioButtonTCP.Location = new Point(100, 70);
            this.radioButtonTCP.Size = new Size(80, 20);
            AddLabel("IP Address:", 102);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Location = new Point(100, 98);
            this.textBoxIPAddress.Size = new Size(150, 20);
            AddLabel("IP Port:", 130);
            this.textBoxIPPort.Name = "textBoxIPPort";
            this.textBoxIPPort.Location = new Point(100, 126);
            this.textBoxIPPort.Size = new Size(150, 20);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Text = "Open";
            this.buttonOpen.Location = new Point(16, 160);
            this.buttonOpen.Size = new Size(75, 25);
            this.buttonOpen.Click += new EventHandler(this.buttonOpen_Click);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "Close";
            this.buttonClose.Location = new Point(100, 160);
            this.buttonClose.Size = new Size(75, 25);
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.labelState.Name = "labelState";
            this.labelState.Location = new Point(190, 165);
            this.labelState.Size = new Size(80, 20);
            this.Controls.AddRange(new Control[] { comboBoxPortName, comboBoxBaudRate, radioButtonSerial, radioButtonTCP,
                textBoxIPAddress, textBoxIPPort, buttonOpen, buttonClose, labelState });
            this.ClientSize = new Size(280, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSerialPort";
            this.Text = "Setting";
            this.ResumeLayout(false);
        }

        private void AddLabel(string text, int top)
        {
            this.Controls.Add(new Label { Text = text, Location = new Point(16, top), Size = new Size(80, 20) });
        }

        /// <summary>Shows the connector's settings and state.</summary>
        public void RefreshFromData()
        {
            comboBoxPortName.Items.Clear();
            comboBoxPortName.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPortName.Text = ConnectorCtrl.port.PortName;
            comboBoxBaudRate.Text = ConnectorCtrl.port.BaudRate.ToString();
            radioButtonSerial.Checked = ConnectorCtrl.ConnectorSel != 1;
            radioButtonTCP.Checked = ConnectorCtrl.ConnectorSel == 1;
            textBoxIPAddress.Text = ConnectorCtrl.IPAddress;
            textBoxIPPort.Text = ConnectorCtrl.IPPortNumber.ToString();
            labelState.Text = ConnectorCtrl.ConnectorIsOpen() ? "Open" : "Close";
        }

        /// <summary>Writes the chosen settings to the connector; a port is changed only while closed.</summary>
        private void RefreshToData()
        {
            int baudRate;
            UInt32 ipPort;
            ConnectorCtrl.ConnectorClose();
            ConnectorCtrl.ConnectorSel = (Byte)(radioButtonTCP.Checked ? 1 : 0);
            if (comboBoxPortName.Text.Length > 0)
            {
                ConnectorCtrl.port.PortName = comboBoxPortName.Text;
            }
            if (int.TryParse(comboBoxBaudRate.Text, out baudRate) && baudRate > 0)
            {
                ConnectorCtrl.port.BaudRate = baudRate;
            }
            ConnectorCtrl.IPAddress = textBoxIPAddress.Text.Length > 0 ? textBoxIPAddress.Text : null;
            if (UInt32.TryParse(textBoxIPPort.Text, out ipPort))
            {
                ConnectorCtrl.IPPortNumber = ipPort;
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            RefreshToData();
            ConnectorCtrl.ConnectorOpen();
            RefreshFromData();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            ConnectorCtrl.ConnectorClose();
            RefreshFromData();
        }
    }
}
