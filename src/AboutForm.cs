/*
 * Shows the application name, and the version with a "v" prefix, both read from Form1's static
 * fields.
 */
namespace hostool
{
    public partial class AboutForm : CCWin.Skin_Metro
    {
        public AboutForm()
        {
            InitializeComponent();
            this.lbl_name.Text = Form1.appName;
            this.lbl_version.Text = "v" + Form1.appVersion;
        }
    }
}
