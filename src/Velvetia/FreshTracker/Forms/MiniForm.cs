using System;
using System.Drawing;
using System.Windows.Forms;

using Velvetia.Core.Utils;
using Velvetia.FreshTracker.Properties;
using Velvetia.FreshTracker.Controller;



namespace Velvetia.FreshTracker
{
    public partial class MiniForm : Form
    {
        #region Constructor

        public MiniForm()
        {
            InitializeComponent();

            //Bottom right of the screen, showing the current session

            var area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);

            SetTimer(TimeSpan.FromSeconds(SessionTimer.Seconds));

            if (SessionTimer.Running)
            {
                Started();
            }
        }

        #endregion


        #region Timer

        public void SetTimer(TimeSpan ts)
        {
            lblTime.Text = DataUtil.TimespanToTime(ts, ":") + ":" + ts.Seconds.ToString("00");
        }

        public void Started()
        {
            imgPlayPause.Image = Resources.IcoMiniPause;
        }

        public void Paused()
        {
            imgPlayPause.Image = Resources.IcoMiniPlay;
        }

        // Play or pause
        private void imgPlayPause_Click(object sender, EventArgs e)
        {
            if (SessionTimer.Running)
            {
                Program.MainFormObj.TimerPause();
            }
            else
            {
                Program.MainFormObj.TimerStart();
            }
        }

        #endregion


        // Back to the main window
        private void MiniForm_DoubleClick(object sender, EventArgs e)
        {
            Program.MainFormObj.ShowToUser();
        }
    }
}
