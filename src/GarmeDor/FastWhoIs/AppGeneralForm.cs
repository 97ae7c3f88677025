using System.Windows.Forms;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Base of the application's windows: the shared image list and tooltip that each window's
    /// InitializeComponent fills in, and the window's last error.
    /// </summary>
    public class AppGeneralForm : Form
    {
        protected ImageList imgListGeneral2020;
        protected ToolTip toolTip1;
        // Starts clean, so callers can read error.ErrorNumber before anything failed.
        public AppError error = new AppError();

        public AppGeneralForm()
        {
            imgListGeneral2020 = new ImageList();
            toolTip1 = new ToolTip();
        }

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
