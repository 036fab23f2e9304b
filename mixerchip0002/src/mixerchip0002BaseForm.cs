using System.Windows.Forms;

namespace mixerchip0002
{
	/// <summary>
	/// Base of the mixer module's pages: a form that drives the module through DeviceCtrl, which
	/// the page that opens it hands on.
	/// </summary>
	public class mixerchip0002BaseForm : Form
	{
		public MX0002Chip DeviceCtrl;

		public mixerchip0002BaseForm()
		{
			DeviceCtrl = null;
		}
	}
}
