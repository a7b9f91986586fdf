using System.Windows.Forms;

using Velvetia.FreshTracker.Properties;



namespace Velvetia.FreshTracker
{
    public partial class DonateForm : Form
    {
        #region Constructor

        public DonateForm()
        {
            InitializeComponent();

            Icon = Resources.App;
        }

        #endregion


        // Donate link
        private void lnkDonate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(App.DONATE_URL);
        }
    }
}
