/*
 * The main time-tracking window: on load it restores its position, connects SessionTimer's tick
 * and auto-stop events, checks the login and fills the project and task combo boxes from
 * LocalCache through a background worker. Start, pause, save and reset move the timer between
 * states by toggling panStart, panPause, panTracking and panNotes. Saving can open a notes panel
 * whose countdown saves the note by itself. Closing normally only hides the form, optionally
 * showing a MiniForm; the tray Exit item sets ForceClose so that a real shutdown runs instead.
 * That shutdown stops auto tracking, offers to upload its sessions, may show the donate form and
 * saves Options.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Velvetia.Core.Erroo;
using Velvetia.Core.Utils;
using Velvetia.FreshTracker.Controller;
using Velvetia.FreshTracker.Entity;

namespace Velvetia.FreshTracker
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The compact window shown while this form is hidden, or null when none is open. ShowMini
        /// replaces any existing instance, CloseMini disposes it, and the timer methods forward
        /// state to it only when it is non-null.
        /// </summary>
        public MiniForm Mini { get; set; }

        /// <summary>
        /// While false, FormClosing cancels the close and only hides the form. trayMenuExit_Click
        /// sets it to true so that Close() runs the shutdown path.
        /// </summary>
        private bool ForceClose { get; set; }

        /// <summary>
        /// Counts consecutive Escape presses; PreviewKeyDown sets it back to zero on any other key.
        /// </summary>
        private int EscCount { get; set; }

        /// <summary>
        /// Ticks left before the notes panel saves by itself. TimerSave sets it to 10 and
        /// timerAddNote_Tick counts it down.
        /// </summary>
        private int NoteCountdown { get; set; }

        public MainForm()
        {
            InitializeComponent();
            ForceClose = false;
        }

        #region Form Events

        private void MainForm_Load(object sender, EventArgs e)
        {
            Text = ConfigUtil.GetConfig("Velvetia.AppName");
            Icon = Properties.Resources.App;

            this.TopMost = Options.TopMost;
            this.trayIcon.Icon = Properties.Resources.App;
            this.trayMenuTopMost.Checked = Options.TopMost;
            // The donate menu item is shown only when no licence holder is recorded.
            this.trayMenuDonate.Visible = string.IsNullOrEmpty(App.LicensedTo);

            // Exception monitoring
            Application.ThreadException += Velvetia.Core.Erroo.ErrorHandler.OnThreadException;
            // The form is handed to SessionTimer here, and shutdown clears it with null before
            // stopping tracking.
            SessionTimer.ThreadSync(this);
            SessionTimer.OnTimerTick += TimerTick;
            SessionTimer.OnTimerAutoStop += TimerAutoStopped;

            SetPosition();
            SetAutoTracking();

            // Maintenance.Run goes to a thread-pool thread so it does not hold up form load.
            System.Threading.ThreadPool.QueueUserWorkItem(Maintenance.Run);

            // Check login, if it's okay, initialise local cache.
            if (CheckLogin())
            {
                // The cache refresh starts only after a good login; RefreshLocalCache also returns
                // early when no login is set.
                RefreshLocalCache();
            }
        }

        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            // Every move is written to Options, which SetPosition reads on the next load; the
            // values persist once Options.Save runs at shutdown.
            Options.PosX = this.Left;
            Options.PosY = this.Top;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FirstRun is read before it is cleared below, so the donate check later in this
            // method still sees the first-run value.
            bool firstRun = Options.FirstRun;

            HideFromUser();
            if (!ForceClose)
            {
                // Cancelling keeps the form alive behind the tray icon. The mini window opens only
                // when the ShowMini option is on.
                e.Cancel = true;
                if (Options.ShowMini)
                {
                    ShowMini();
                }
                return;
            }

            // Deactivate checks Program.Closing, so the form is not dimmed while it shuts down.
            Program.Closing = true;
            Options.FirstRun = false;

            try
            {
                SessionTimer.ThreadSync(null);
                AutoTracking.Stop();
                if (AutoTracking.HasSessionsToUpload)
                {
                    // The user is asked only when ShowNotes is on; otherwise, or on No, the
                    // pending sessions are saved locally. Yes cancels this close and opens the
                    // rules form instead.
                    if (Options.ShowNotes && MessageBox.Show(Messages.AutoTrackingConfirmToUpload, Messages.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        e.Cancel = true;
                        Program.ShowRulesForm(true); // This will close and save the AutoTrack sessions
                    }
                    else
                    {
                        AutoTracking.Save();
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are handed to the handler and closing carries on, still honouring any
                // e.Cancel set above.
                ErrorHandler.Handle(err);
            }

            // Skipped when the user chose to review sessions, so Options is not saved and the tray
            // icon stays until a later close.
            if (!e.Cancel)
            {
                // Show donate screen every version (or usage only)
                var currentVersion = AssemblyUtil.GetFriendlyVersion(System.Reflection.Assembly.GetEntryAssembly());
                if (string.IsNullOrEmpty(App.LicensedTo))
                {
                    // The donate dialog appears on the first run or when the friendly version
                    // differs from the stored one; storing the version afterwards limits it to
                    // once per version.
                    if (firstRun || currentVersion != Options.CurrentVersion)
                    {
                        using (var f = new DonateForm())
                        {
                            f.ShowDialog();
                        }
                        Options.CurrentVersion = currentVersion;
                    }
                }

                Options.Save();
                Maintenance.Log("APP CLOSED!", true);
                trayIcon.Dispose();
            }
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Restores the full configured opacity, undoing the dimming that Deactivate applies.
            this.Opacity = Options.Opacity;

            // The auto-tracking tooltip is rebuilt on every activation. It shows the status, then,
            // when rules are enabled, one line per session with the task name and time formatted
            // with the "00:00" pattern, then the hint to open the rules.
            var s = new StringBuilder();
            s.Append(Messages.AutoTracking + ": ");
            if (Options.EnableRules)
            {
                s.Append(Messages.Enabled);
                foreach (var item in AutoTracking.Sessions)
                {
                    s.Append(Environment.NewLine);
                    s.Append(item.Task.FullDisplayMember + " (" + item.GetHoursFromTempSeconds().ToString("00:00") + ")");
                }
            }
            else
            {
                s.Append(Messages.Disabled);
            }
            s.Append(Environment.NewLine);
            s.Append(Environment.NewLine);
            s.Append(Messages.ClickToOpenRules);
            toolTips.SetToolTip(imgAuto, s.ToString());
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            // When user clicks other apps or desktop, set opacity to 80%,
            // that way it will be clear where the TopMost form is.
            if (Options.TopMost && !Program.Closing)
            {
                // For example, a configured opacity of 1.0 becomes 0.8 while another window has
                // focus.
                this.Opacity = Options.Opacity * 0.8;
            }
        }

        private void MainForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape pauses a running timer, otherwise it resets. TimerReset asks for
                // confirmation when more than 60 seconds are recorded.
                if (SessionTimer.Running)
                {
                    TimerPause();
                }
                else
                {
                    TimerReset();
                }

                // Presses one to five raise the count to 5. On the sixth press the count is above
                // 4, so an extra TimerReset runs and the count restarts at 1.
                if (EscCount > 4)
                {
                    TimerReset();
                    EscCount = 0;
                }
                EscCount++;
            }
            else
            {
                EscCount = 0;
            }
        }

        private bool CheckLogin()
        {
            bool success;
            // When no login is stored and this is not the first run, the user is warned and the
            // options form opens. Success then depends on UserId being above zero, which that form
            // may have set.
            if (!Options.IsLoginSet)
            {
                if (!Options.FirstRun)
                {
                    MessageBox.Show(Messages.WarningLoginNotSet, Messages.LoginDetails, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Program.ShowOptionsForm();
                }
                success = (Options.UserId > 0);
            }
            else
            {
                success = true;
            }
            // The project, task and save controls stay usable only when the login check passes.
            cboProjects.Enabled = success;
            cboTasks.Enabled = success;
            panSave.Enabled = success;

            return success;
        }
        #endregion

        private void SetPosition()
        {
            var posX = Options.PosX;
            var posY = Options.PosY;

            // The screen is picked from the saved rectangle, and the limits keep a 10-pixel margin
            // from its working area. For example, a 1920-wide working area and a 300-wide form
            // give maxWidth 1610: a saved PosX of 0 places the form at 1610, and 2000 is clamped
            // to 1610.
            var screen = Screen.FromRectangle(new Rectangle(posX, posY, Width, Height));
            int maxWidth, maxHeight;
            maxWidth = screen.WorkingArea.Width - Width - 10;
            maxHeight = screen.WorkingArea.Height - Height - 10;

            if (posX < 1)
            {
                posX = maxWidth;
            }
            if (posY < 1)
            {
                posY = maxHeight;
            }

            Left = posX > maxWidth ? maxWidth : posX;
            Top = posY > maxHeight ? maxHeight : posY;
        }

        #region ShowHide User and Mini Form

        public void ShowToUser()
        {
            Show();
            BringToFront();
            this.WindowState = FormWindowState.Normal;
            // The mini window is closed whenever the full form is shown, so both are not visible
            // together.
            CloseMini();
        }

        public void HideFromUser()
        {
            Hide();
            this.WindowState = FormWindowState.Minimized;
        }

        public void ShowMini()
        {
            // A note being typed is saved first, so it is not lost when switching to the mini
            // window.
            if (panNotes.Visible)
            {
                SessionTimer.Save(this.txtNote.Text);
            }
            // Any earlier mini window is disposed before a new one replaces it.
            if (Mini != null)
            {
                Mini.Dispose();
                Mini = null;
            }
            Mini = new MiniForm();
            Mini.Show();
            HideFromUser();
        }

        public void CloseMini()
        {
            if (Mini != null)
            {
                Mini.Close();
                Mini.Dispose();
                Mini = null;
            }
        }
        #endregion

        #region Auto-Tracking
        private void imgAuto_Click(object sender, EventArgs e)
        {
            Program.ShowRulesForm(false);
        }
        #endregion
        private void imgOptions_Click(object sender, EventArgs e)
        {
            Program.ShowOptionsForm();
            // The main form is brought back once the options dialog returns.
            ShowToUser();
        }

        public void SetAutoTracking()
        {
            if (Options.EnableRules)
            {
                imgAuto.Image = Properties.Resources.IcoAutomaticOn16;
                toolTips.SetToolTip(imgAuto, Messages.AutoTracking + ": " + Messages.Enabled);
            }
            else
            {
                imgAuto.Image = Properties.Resources.IcoAutomaticOff16;
                toolTips.SetToolTip(imgAuto, Messages.AutoTracking + ": " + Messages.Disabled);
            }
        }

        #region Project / Task Events

        private void cboProjects_DropDown(object sender, EventArgs e)
        {
            // While the list is open, items are drawn by the "DisplayMember" property; on close it
            // switches back to "Name", which SetCurrentProject relies on.
            cboProjects.DisplayMember = "DisplayMember";
            // DoEvents lets the combo box redraw with the new display member straight away.
            Application.DoEvents();
        }

        private void cboProjects_DropDownClosed(object sender, EventArgs e)
        {
            cboProjects.DisplayMember = "Name";
            Application.DoEvents();
        }

        private void cboProjects_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetCurrentProject();
        }

        private void cboTasks_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With no selection, the stored task id is left as it was.
            if (cboTasks.SelectedIndex < 0) { return; }
            Options.LastTaskId = ((Task)cboTasks.SelectedItem).Id;
        }

        private void SetCurrentProject()
        {
            var project = (Project)cboProjects.SelectedItem;

            if (cboProjects.SelectedIndex >= 0)
            {
                cboTasks.Enabled = true;
                // The task list is reloaded from LocalCache for the chosen project.
                cboTasks.DataSource = LocalCache.GetTasks(project);
            }
            // Reselects the task whose id matches the last one stored; when none matches, the
            // combo box keeps its default selection.
            for (int i = 0; i < cboTasks.Items.Count; i++)
            {
                if (((Task)cboTasks.Items[i]).Id == Options.LastTaskId)
                {
                    cboTasks.SelectedIndex = i;
                    break;
                }
            }
            lblCurrentClient.Text = project.Client.DisplayMember;

            // Note: Earlier on DisplayMemeber was changed on DropDown, so need to set it back.
            cboProjects.DisplayMember = "Name";
            cboProjects.SelectedItem = project; // THIS WONT WORK IF "Name" WASN'T SET BACK TO DEFAULT ON cboProjects_DropDownClosed EVENT!  GRRRRR
            cboTasks.Enabled = true;

            // Stored so that LocalCacheRefreshed can reselect this project after the next refresh.
            Options.LastProjectId = project.Id;

            Application.DoEvents();
        }

        #endregion

        #region Timer

        private void lblTime_DoubleClick(object sender, EventArgs e)
        {
            if (SessionTimer.Running)
            {
                TimerPause();
            }
            else
            {
                TimerStart();
            }
        }
        
        private void panelButton_MouseEnter(object sender, EventArgs e)
        {
            // Depends on control naming: the first three characters of the sender's name are
            // dropped and "lbl" is added. For example, "panStart" finds "lblStart", which turns
            // HotTrack here and ControlText on leave.
            var c = ((Control)sender).Name.Substring(3);
            var l = this.Controls.Find("lbl" + c, true)[0] as Label;
            if (l != null)
            {
                l.ForeColor = SystemColors.HotTrack;
            }
        }

        private void panelButton_MouseLeave(object sender, EventArgs e)
        {
            var c = ((Control)sender).Name.Substring(3);
            var l = this.Controls.Find("lbl" + c, true)[0] as Label;
            if (l != null)
            {
                l.ForeColor = SystemColors.ControlText;
            }
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            TimerStart();
        }

        private void butPause_Click(object sender, EventArgs e)
        {
            TimerPause();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            TimerSave();
        }

        private void TimerTick(TimeSpan ts)
        {
            lblTime.Text = DataUtil.TimespanToTime(ts, ":");
            // Seconds are shown in their own two-digit label next to the main time text.
            lblSeconds.Text = ts.Seconds.ToString("00");
            if (Mini != null)
            {
                Mini.SetTimer(ts);
            }
        }

        private void TimerAutoStopped(TimeSpan ts)
        {
            // Shows a 5000 ms balloon and brings the form back when the timer stops by itself.
            trayIcon.ShowBalloonTip(5000, Messages.SessionPaused, Messages.AutoStopped, ToolTipIcon.Info);
            Show();
        }

        public void TimerStart()
        {
            SessionTimer.Start();
            // Hides Start, shows Pause and the tracking panel, hides any notes panel and clears a
            // "Paused" title suffix.
            panStart.Visible = false;
            panPause.Visible = true;
            panNotes.Visible = false;
            panTracking.Visible = true;
            Text = ConfigUtil.GetConfig("Velvetia.AppName");
            if (Mini != null)
            {
                Mini.Started();
            }
        }

        public void TimerPause()
        {
            SessionTimer.Pause();
            panPause.Visible = false;
            panStart.Visible = true;
            // The title gains a Paused suffix, which TimerStart and TimerReset remove.
            Text = ConfigUtil.GetConfig("Velvetia.AppName") + " (" + Messages.Paused + ")";
            if (Mini != null)
            {
                Mini.Paused();
            }
        }

        public void TimerSave()
        {
            // PreSave runs before the selection check. With no task selected, the user is warned,
            // the task box gets focus and the timer pauses.
            SessionTimer.PreSave(cboTasks.SelectedItem as Task);
            if (cboTasks.SelectedIndex < 0)
            {
                MessageBox.Show(Messages.PleaseSelectTask, Messages.TimeTracking, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboTasks.Focus();
                TimerPause();
            }
            else
            {
                // With ShowNotes on, the notes panel opens with a countdown of 10 ticks and the
                // Pause panel stays visible. Otherwise the session is saved at once with the
                // current note text.
                if (Options.ShowNotes)
                {
                    this.panStart.Visible = false;
                    this.panPause.Visible = true;
                    NoteCountdown = 10;
                    timerAddNote.Start();
                    panTracking.Visible = false;
                    panNotes.Visible = true;
                    txtNote.Focus();
                    this.Text = ConfigUtil.GetConfig("Velvetia.AppName") + ": " + Messages.AddNotes;
                }
                else
                {
                    AddNote();
                }
            }
        }

        public void TimerReset()
        {
            // The icon shows reset during the operation. At the end it goes back to loading or
            // refresh, depending on whether the cache worker is still busy.
            imgRefresh.Image = Properties.Resources.IcoReset16;
            var reset = true;
            // Confirmation is asked only above 60 seconds: 45 seconds resets without asking, while
            // 61 seconds asks and No keeps the time.
            if (SessionTimer.Seconds > 60 && MessageBox.Show(Messages.ConfirmReset, Messages.Reset, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                reset = false;
            }
            if (reset)
            {
                SessionTimer.Reset();
                lblTime.Text = "00:00";
                lblSeconds.Text = "00";
                panPause.Visible = false;
                panStart.Visible = true;
                Text = ConfigUtil.GetConfig("Velvetia.AppName");
            }
            imgRefresh.Image = (workerLocalCache.IsBusy ? Properties.Resources.IcoLoading16 : Properties.Resources.IcoRefresh16);
        }

        private void butNoteCancel_Click(object sender, EventArgs e)
        {
            FinishNote(true);
        }

        private void butNoteAdd_Click(object sender, EventArgs e)
        {
            AddNote();
        }

        private void txtNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Stop counting down if any key is pressed!
            timerAddNote.Stop();
            // Typing stops the countdown so the note is not saved mid-sentence; the countdown
            // labels are hidden too.
            lblNoteClosing.Visible = false;
            lblNoteClosingIn.Visible = false;
        }

        private void timerAddNote_Tick(object sender, EventArgs e)
        {
            // Starting from 10, each tick updates the label with the ticks left. The tenth tick
            // reaches 0 and saves the note through AddNote.
            NoteCountdown--;
            if (NoteCountdown == 0)
            {
                AddNote();
            }
            else
            {
                lblNoteClosing.Visible = true;
                lblNoteClosingIn.Visible = true;
                this.lblNoteClosingIn.Text = NoteCountdown + " " + Messages.Seconds;
            }
        }

        private void AddNote()
        {
            // The session is saved with the note text, then FinishNote(false) resets the timer.
            SessionTimer.Save(this.txtNote.Text);
            FinishNote(false);
        }

        private void FinishNote(bool canceled)
        {
            // Cancel pauses and keeps the elapsed time. A finished save resets the timer, which
            // may still ask for confirmation above 60 seconds.
            if (canceled)
            {
                TimerPause();
            }
            else
            {
                TimerReset();
            }
            timerAddNote.Stop();
            panNotes.Visible = false;
            panTracking.Visible = true;
        }
        #endregion

        private void imgRefresh_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the worker is busy; a manual refresh passes force so the
            // cache is always reloaded.
            if (!workerLocalCache.IsBusy)
            {
                RefreshLocalCache(true);
            }
        }
        
        private void workerLocalCache_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Locally stored sessions are uploaded first, then the
            // cache reloads when forced (e.Argument) or when no projects are cached yet.
            if (LocalCache.Sessions.Count > 0)
            {
                LocalCache.UploadSavedSessions();
            }
            if (Convert.ToBoolean(e.Argument) || LocalCache.Projects.Count < 1)
            {
                LocalCache.Refresh();
            }
        }

        private void workerLocalCache_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Worker errors are reported first, then the combo boxes are rebuilt from the
            // refreshed cache.
            Program.ShowWorkerError(e);
            LocalCacheRefreshed();
        }

        private void RefreshLocalCache(bool force = false)
        {
            // Without a login nothing starts, and the refresh icon is left unchanged.
            if (!Options.IsLoginSet) { return; }
            this.imgRefresh.Image = Properties.Resources.IcoLoading16;
            this.imgRefresh.Cursor = Cursors.Default;
            workerLocalCache.RunWorkerAsync(force);
        }

        private void LocalCacheRefreshed()
        {
            if (LocalCache.Projects.Count > 0)
            {
                cboProjects.Enabled = true;
                // The selection is cleared before rebinding and the old task list is dropped, so
                // stale tasks do not stay under a new project list.
                cboProjects.SelectedIndex = -1;
                cboProjects.DataSource = LocalCache.Projects;
                cboTasks.DataSource = null;
                cboProjects.Enabled = true;
                panSave.Enabled = true;
            }

            // Reselects the project whose id matches the last one stored, which also reloads its
            // tasks and restores the last task.
            for (int i = 0; i < cboProjects.Items.Count; i++)
            {
                if (((Project)cboProjects.Items[i]).Id == Options.LastProjectId)
                {
                    this.cboProjects.SelectedIndex = i;
                    this.SetCurrentProject();
                    break;
                }
            }
            // With no project restored, the task box stays disabled until the user picks one.
            if (cboProjects.SelectedIndex < 0)
            {
                cboTasks.Enabled = false;
            }
            this.imgRefresh.Image = Properties.Resources.IcoRefresh16;
            this.imgRefresh.Cursor = Cursors.Hand;
        
        }

        #region Tray Menu Events

        private void trayMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.trayMenuShowMini.Checked = Options.ShowMini;
        }

        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            ShowToUser();
        }

        private void trayMenuShow_Click(object sender, EventArgs e)
        {
            ShowToUser();
        }

        private void trayMenuShowMini_Click(object sender, EventArgs e)
        {
            // Turning the option on opens the mini window straight away only when the timer is
            // running and the form is minimized, as HideFromUser leaves it.
            trayMenuShowMini.Checked = !trayMenuShowMini.Checked;
            Options.ShowMini = trayMenuShowMini.Checked;
            if (Options.ShowMini)
            {
                if (SessionTimer.Running && this.WindowState == FormWindowState.Minimized)
                {
                    ShowMini();
                }
            }
            else
            {
                CloseMini();
            }
        }

        private void trayMenuTopMost_Click(object sender, EventArgs e)
        {
            trayMenuTopMost.Checked = !trayMenuTopMost.Checked;
            Options.TopMost = trayMenuTopMost.Checked;
            TopMost = trayMenuTopMost.Checked;
        }

        private void trayMenuOptions_Click(object sender, EventArgs e)
        {
            Program.ShowOptionsForm();
        }

        private void trayMenuRules_Click(object sender, EventArgs e)
        {
            Program.ShowRulesForm(false);
        }

        private void trayMenuDonate_Click(object sender, EventArgs e)
        {
            // Opens the donate address through the shell's default handler.
            System.Diagnostics.Process.Start(App.DONATE_URL);
        }

        private void trayMenuExit_Click(object sender, EventArgs e)
        {
            // Must be set before Close() so that FormClosing runs the shutdown path instead of
            // hiding the form.
            ForceClose = true;

            Close();
        }
        #endregion

    }
}
