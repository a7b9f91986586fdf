using System;
using System.Drawing;

using System.Windows.Forms;
using System.ComponentModel;

using Velvetia.Core.Erroo;
using Velvetia.Core.Utils;
using Velvetia.FreshTracker.Entity;
using Velvetia.FreshTracker.Properties;
using Velvetia.FreshTracker.Controller;



namespace Velvetia.FreshTracker
{
    public partial class RulesForm : Form
    {
        #region Declaration

        private bool EscPressed { get; set; }
        private bool NotesAdded { get; set; }

        #endregion


        #region Constructor

        public RulesForm()
        {
            InitializeComponent();

            Icon = Resources.App;
        }

        #endregion


        #region Form

        // Load
        private void RulesForm_Load(object sender, EventArgs e)
        {
            //If the login has not been set then close the form and show the options
            if (!Options.IsLoginSet)
            {
                MessageBox.Show(Messages.WarningLoginNotSet, Messages.LoginDetails, MessageBoxButtons.OK, MessageBoxIcon.Information);

                Close();

                Program.ShowOptionsForm();

                return;
            }

            //If no tasks are found then refresh the data in background
            //Otherwise load the cache values from memory

            if (LocalCache.Tasks.Count < 1)
            {
                RefreshData();
            }
            else
            {
                cboTasks.DataSource = LocalCache.Tasks;
                cboTasks.DisplayMember = "FullDisplayMember";
                cboTasks.SelectedIndex = 0;
            }



            //Load the rules grid and display the rules' status

            gridRules.AutoGenerateColumns = false;
            gridRules.DataSource = LocalCache.Rules;
            SetStatus(Options.EnableRules);
        }

        // Closing
        private void RulesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Delete marked rules
            for (int i = 0; i < gridRules.Rows.Count; i++)
            {
                var deleteCell = gridRules["colDelete", i] as DataGridViewCheckBoxCell;

                if (Convert.ToBoolean(deleteCell.Value))
                {
                    LocalCache.Rules.Remove(gridRules.Rows[i].DataBoundItem as Entity.Rule);
                    i--;
                }
            }



            //Write the cache, in case something has changed

            LocalCache.SaveRule();



            //Restart the auto time tacking if it's switched on

            if (!Program.Closing)
            {
                if (Options.EnableRules)
                {
                    AutoTracking.Start();
                }
            }
            
            
            
            base.Dispose();
        }


        // Key preview
        private void RulesForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (EscPressed)
                {
                    CancelSave();
                    return;
                }
                else
                {
                    EscPressed = true;
                }
            }
        }

        #endregion


        #region General

        // Add rule
        private void imgAddRule_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtWindowTitle.Text))
            {
                //The window title field cannot be empty
                MessageBox.Show(Messages.EnterRuleWindowTitle, Messages.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtWindowTitle.Focus();

                return;
            }

            if (cboTasks.SelectedIndex < 0)
            {
                return;
            }



            //Check for possible duplicates in the table

            for (int i = 0; i < LocalCache.Rules.Count; i++)
            {
                var tempCode = Entity.Rule.GetCode(txtWindowTitle.Text);

                if (LocalCache.Rules[i].Code.Contains(tempCode))
                {
                    var confirm = MessageBox.Show(Messages.ConfirmRuleWindowTitleDup.Replace("#", LocalCache.Rules[i].WindowTitle), Messages.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    //If the user doesn't want an overlapping rule, quit the function
                    if (confirm == DialogResult.No)
                    {
                        return;
                    }
                }
            }



            //Create a new rule and add it to the grid

            var ruleObj = new Entity.Rule();

            ruleObj.WindowTitle = txtWindowTitle.Text.Trim();
            ruleObj.Task        = cboTasks.SelectedItem as Entity.Task;
            ruleObj.Enabled     = true;

            LocalCache.Rules.Add(ruleObj);

            gridRules.DataSource = LocalCache.Rules;
            gridRules.Refresh();

            txtWindowTitle.Text = String.Empty;
        }

        // Binding complete
        private void gridRules_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                for (int i = 0; i < gridRules.Rows.Count; i++)
                {
                    string tempValue = "00:00";

                    var sessionObj = AutoTracking.Sessions.Find((gridRules.Rows[i].DataBoundItem as Entity.Rule).Task);

                    if (sessionObj != null)
                    {
                        tempValue = DataUtil.TimespanToTime(TimeSpan.FromSeconds(sessionObj.TempSeconds), ":");
                    }

                    gridRules["colCurrentSession", i].Value = tempValue;
                }
            }
        }

        // Cell enter
        private void gridRules_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //If we are in the Notes column then start editing right away

            if (gridRules.Columns[e.ColumnIndex].Name == "colNotes")
            {
                gridRules.BeginEdit(false);
            }
        }

        // Cell value changed
        private void gridRules_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //Return if the change is not on a valid cell

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }



            //Get the related column and row objects

            var columnObj = gridRules.Columns[e.ColumnIndex];
            var rowObj    = gridRules.Rows[e.RowIndex];
            var cellObj   = gridRules[e.ColumnIndex, e.RowIndex];



            //Decide what to do based on the column name

            switch (columnObj.Name)
            {
                //Add the notes text
            
                case "colNotes":
                    var sessionObj = AutoTracking.Sessions.Find((gridRules.Rows[e.RowIndex].DataBoundItem as Entity.Rule).Task);

                    if (sessionObj != null)
                    {
                        sessionObj.Notes = Convert.ToString(cellObj.Value);
                    }

                    NotesAdded = true;

                    return;


                //Mark to delete it
            
                case "colDelete":
                    if (Convert.ToBoolean(cellObj.Value))
                    {
                        rowObj.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                    else
                    {
                        rowObj.DefaultCellStyle.BackColor = SystemColors.Window;
                    }

                    gridRules.Refresh();

                    return;


                //Enable or disable it
            
                case "colEnabled":
                    if (Convert.ToBoolean(cellObj.Value))
                    {
                        rowObj.DefaultCellStyle.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        rowObj.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }

                    gridRules.Refresh();
                    
                    return;
            }
        }

        // Refresh grid (due to binding issues?)
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            gridRules.Refresh();
        }

        #endregion


        #region Refresh method

        private void RefreshData()
        {
            //Disable everything while refreshing the cache and load up only when completed
            cboTasks.Enabled = false;
            txtWindowTitle.Enabled = false;
            lblLoadingTasks.Visible = true;

            workerRefreshData.RunWorkerAsync();
        }

        #endregion


        #region Switch

        // Image click
        private void imgStatus_Click(object sender, EventArgs e)
        {
            SetStatus(!Options.EnableRules);
        }

        // Set status
        public void SetStatus(bool enabled)
        {
            //If checked then enable it, otherwise disable

            Options.EnableRules = enabled;
            gridRules.Enabled = enabled;

            if (enabled)
            {
                imgStatus.Image = Resources.IcoRulesOn32;
                lblStatus.Text = Messages.Enabled;

                timerRefresh.Start();
                AutoTracking.Start();
            }
            else
            {
                imgStatus.Image = Resources.IcoRulesOff32;
                lblStatus.Text = Messages.Disabled;

                timerRefresh.Stop();
                AutoTracking.Stop();
            }

            Program.MainFormObj.SetAutoTracking();
        }

        #endregion


        #region Save all session

        // Save
        private void panSave_Click(object sender, EventArgs e)
        {
            //Return if there are no sessions to save

            if (AutoTracking.Sessions.Count < 1)
            {
                return;
            }



            //Reset the flag

            NotesAdded = false;



            //If the option is enabled then ask for notes, otherwise save all sessions and upload now

            if (Options.ShowNotes)
            {
                ShowNotes();
            }
            else
            {
                SaveAndUpload();
            }
        }

        // Save with notes
        private void panAddNotes_Click(object sender, EventArgs e)
        {
            //If the user haven't added any notes then give enough opportunity to do so before saving everything

            if (!NotesAdded)
            {
                var confirm = MessageBox.Show(Messages.WarningNoNotesAdded, Messages.Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (confirm != DialogResult.Yes)
                {
                    return;
                }
            }



            //Save and upload everything

            SaveAndUpload();
        }

        #endregion

        #region Auto upload worker

        //Do work
        private void workerUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            AutoTracking.Save();
        }

        //Completed
        private void workerUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Program.ShowWorkerError(e);

            if (IsDisposed)
            {
                return;
            }

            ResetGrid();
        }

        #endregion

        #region Worker refresh job

        //Do work
        private void workerRefreshData_DoWork(object sender, DoWorkEventArgs e)
        {
            LocalCache.Refresh();
        }

        //Completed
        private void workerRefreshData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Program.ShowWorkerError(e);

            if (IsDisposed)
            {
                return;
            }

            cboTasks.DataSource = LocalCache.Tasks;
            cboTasks.DisplayMember = "FullDisplayMember";
            cboTasks.Enabled = true;
            
            if (LocalCache.Tasks.Count > 0)
            {
                cboTasks.SelectedIndex = 0;
            }

            txtWindowTitle.Enabled = true;
            lblLoadingTasks.Visible = false;
        }

        #endregion

        #region Helpers

        //Display notes pane
        public void ShowNotes()
        {
            //Set the enable criteria

            for (int i = 0; i < gridRules.Rows.Count; i++)
            {
                var canEdit = !Convert.ToBoolean(gridRules["colDelete", i].Value) && Convert.ToBoolean(gridRules["colEnabled", i].Value);


                //Allow editing notes only when criteria are met

                if (canEdit && Convert.ToString(gridRules["colCurrentSession", i].Value) != "00:00")
                {
                    gridRules["colNotes", i].ReadOnly = false;
                }
                else
                {
                    gridRules["colNotes", i].ReadOnly = true;
                }
            }



            //Show Notes column only, hide everything else

            colWindowTitle.Visible = false;
            colDelete.Visible = false;
            colEnabled.Visible = false;

            colNotes.Visible = true;

            lblSaveInfo.Visible = false;
            panSave.Visible = false;

            panAddNotes.Visible = true;
            panNoteCancel.Visible = true;



            //Tip for user

            toolTips.Show(Messages.AddNotesToGrid, gridRules);



            //Stop the auto tracking, otherwise the session will start to increase again

            AutoTracking.Stop();
        }

        //Save and upload
        public void SaveAndUpload()
        {
            //Disable the grid trying to save to FreshBooks in the background

            if (workerUpload.IsBusy)
            {
                return;
            }

            gridRules.Enabled = false;
            workerUpload.RunWorkerAsync();
        }

        //Cancel all operations and reset the rules grid
        public void CancelSave()
        {
            if (workerUpload.IsBusy)
            {
                return;
            }

            ResetGrid();
        }

        //Reset grid
        public void ResetGrid()
        {
            //Enable the grid part for user's interaction

            gridRules.Enabled = true;



            //Show the main columns

            colNotes.Visible = false;
            colWindowTitle.Visible = true;
            colDelete.Visible = true;
            colEnabled.Visible = true;



            //Show the grid control panels and hide the notes pane

            panNoteCancel.Visible = false;
            panAddNotes.Visible = false;

            panSave.Visible = true;
            lblSaveInfo.Visible = true;



            //Rebind the grid to the rules

            gridRules.DataSource = LocalCache.Rules;



            //Restart the auto time tacking if it's switched on

            if (Options.EnableRules)
            {
                AutoTracking.Start();
            }
        }

        #endregion


        private void panNoteCancel_Click(object sender, EventArgs e)
        {
            CancelSave();
        }
    }
}
