using System;
using System.Windows.Forms;

using Velvetia.FreshTracker.Properties;



namespace Velvetia.FreshTracker
{
    public partial class OptionsForm : Form
    {
        #region Constructor

        public OptionsForm()
        {
            InitializeComponent();

            Icon = Resources.App;
        }

        #endregion


        #region Form

        // Load
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            //The sample URL shows the user where the company name goes

            txtApiUrl.Text = String.IsNullOrEmpty(Options.ApiUrl) ? FreshBooks.DEFAULT_API_URL : Options.ApiUrl;
            txtApiToken.Text = Options.ApiToken;

            cboRound.DataSource = Options.TimerRoundCollection;
            cboRound.SelectedItem = DoubleItem.FindInList(Options.TimerRoundCollection, Options.Round);
            cboAutoStop.DataSource = Options.TimerAutoStopCollection;
            cboAutoStop.SelectedItem = DoubleItem.FindInList(Options.TimerAutoStopCollection, Options.AutoStop);

            chkShowNotes.Checked = Options.ShowNotes;
            chkShowMini.Checked = Options.ShowMini;
            chkTopMost.Checked = Options.TopMost;
            chkStartMinimized.Checked = Options.StartMinimized;
            numOpacity.Value = Convert.ToDecimal(Options.Opacity * 100);
            chkCheckUpdates.Checked = Options.CheckUpdates;
            chkReportErrors.Checked = Options.ReportErrors;
            chkDebug.Checked = Options.Debug;
        }

        #endregion


        #region Buttons

        // Save
        private void butSave_Click(object sender, EventArgs e)
        {
            var apiUrl = txtApiUrl.Text.Trim();
            var apiToken = txtApiToken.Text.Trim();

            if (apiUrl.Contains("#COMPANY#") || !Uri.IsWellFormedUriString(apiUrl, UriKind.Absolute))
            {
                MessageBox.Show(Messages.WarningInvalidApiUrl, Messages.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtApiUrl.Focus();

                return;
            }

            if (apiToken.Length < 5)
            {
                MessageBox.Show(Messages.WarningInvalidApiToken, Messages.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtApiToken.Focus();

                return;
            }

            //Test a changed login before keeping it

            if (apiUrl != Options.ApiUrl || apiToken != Options.ApiToken)
            {
                if (!ChangeLogin(apiUrl, apiToken))
                {
                    return;
                }
            }

            Options.Round = ((DoubleItem)cboRound.SelectedItem).Value;
            Options.AutoStop = ((DoubleItem)cboAutoStop.SelectedItem).Value;
            Options.ShowNotes = chkShowNotes.Checked;
            Options.ShowMini = chkShowMini.Checked;
            Options.TopMost = chkTopMost.Checked;
            Options.StartMinimized = chkStartMinimized.Checked;
            Options.Opacity = Convert.ToDouble(numOpacity.Value) / 100;
            Options.CheckUpdates = chkCheckUpdates.Checked;
            Options.ReportErrors = chkReportErrors.Checked;
            Options.Debug = chkDebug.Checked;
            Options.Save();

            DialogResult = DialogResult.OK;
            Close();
        }

        // Reset
        private void butReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Messages.ConfirmReset, Messages.Reset, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                LocalCache.Clear(true);
            }
        }

        #endregion


        #region Helpers

        //Test the login at FreshBooks and keep it; another account's cached data is cleared
        private bool ChangeLogin(string apiUrl, string apiToken)
        {
            var otherAccount = Options.IsLoginSet && apiUrl != Options.ApiUrl;

            if (otherAccount && MessageBox.Show(Messages.ConfirmApiUrl, Messages.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return false;
            }

            var userId = FreshBooks.TestLogin(apiUrl, apiToken);

            if (userId == 0)
            {
                MessageBox.Show(Messages.ErrorInvalidLogin, Messages.LoginDetails, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            Options.ApiUrl = apiUrl;
            Options.ApiToken = apiToken;
            Options.UserId = userId;

            if (otherAccount)
            {
                LocalCache.Clear(false);
            }

            return true;
        }

        #endregion
    }
}
