/*
 * Base window for the program's forms; it gives each derived form a UImaganer and a ConnectorCtrl,
 * both null until assigned.
 */
using System.Windows.Forms;

namespace midenia
{
    public class mideniaBaseForm : Form
    {
        public UMmidenia UImaganer;
        public Connector ConnectorCtrl;

        public mideniaBaseForm()
        {
            bool constructed = false;
            try
            {
                UImaganer = null;
                ConnectorCtrl = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
    }
}
