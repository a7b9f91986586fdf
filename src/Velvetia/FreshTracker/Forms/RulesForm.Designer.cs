namespace Velvetia.FreshTracker
{
    partial class RulesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridRules = new System.Windows.Forms.DataGridView();
            this.colWindowTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentSession = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.panSave = new System.Windows.Forms.Panel();
            this.imgSave = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.imgAddRule = new System.Windows.Forms.PictureBox();
            this.cboTasks = new System.Windows.Forms.ComboBox();
            this.txtWindowTitle = new System.Windows.Forms.TextBox();
            this.imgStatus = new System.Windows.Forms.PictureBox();
            this.panAddNotes = new System.Windows.Forms.Panel();
            this.imgAddNotes = new System.Windows.Forms.PictureBox();
            this.lblAddNotes = new System.Windows.Forms.Label();
            this.panNoteCancel = new System.Windows.Forms.Panel();
            this.imgNoteCancel = new System.Windows.Forms.PictureBox();
            this.lblNoteCancel = new System.Windows.Forms.Label();
            this.lblWindowTitle = new System.Windows.Forms.Label();
            this.boxAddRule = new System.Windows.Forms.GroupBox();
            this.lblTaskSelect = new System.Windows.Forms.Label();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblSaveInfo = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.workerUpload = new System.ComponentModel.BackgroundWorker();
            this.lblLoadingTasks = new System.Windows.Forms.Label();
            this.workerRefreshData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridRules)).BeginInit();
            this.panSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAddRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).BeginInit();
            this.panAddNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAddNotes)).BeginInit();
            this.panNoteCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoteCancel)).BeginInit();
            this.boxAddRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRules
            // 
            this.gridRules.AllowUserToAddRows = false;
            this.gridRules.AllowUserToOrderColumns = true;
            this.gridRules.AllowUserToResizeRows = false;
            this.gridRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRules.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWindowTitle,
            this.colTask,
            this.colCurrentSession,
            this.colNotes,
            this.colEnabled,
            this.colDelete});
            this.gridRules.Location = new System.Drawing.Point(12, 97);
            this.gridRules.MultiSelect = false;
            this.gridRules.Name = "gridRules";
            this.gridRules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRules.ShowEditingIcon = false;
            this.gridRules.Size = new System.Drawing.Size(770, 257);
            this.gridRules.TabIndex = 80;
            this.gridRules.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRules_CellEnter);
            this.gridRules.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRules_CellValueChanged);
            this.gridRules.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridRules_DataBindingComplete);
            this.gridRules.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.RulesForm_PreviewKeyDown);
            // 
            // colWindowTitle
            // 
            this.colWindowTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colWindowTitle.DataPropertyName = "WindowTitle";
            this.colWindowTitle.HeaderText = "Window title";
            this.colWindowTitle.MinimumWidth = 120;
            this.colWindowTitle.Name = "colWindowTitle";
            this.colWindowTitle.ReadOnly = true;
            this.colWindowTitle.Width = 120;
            // 
            // colTask
            // 
            this.colTask.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTask.DataPropertyName = "TaskTitle";
            this.colTask.HeaderText = "Track to";
            this.colTask.MinimumWidth = 200;
            this.colTask.Name = "colTask";
            this.colTask.ReadOnly = true;
            this.colTask.Width = 200;
            // 
            // colCurrentSession
            // 
            this.colCurrentSession.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.NullValue = "00:00";
            this.colCurrentSession.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCurrentSession.HeaderText = "Current session";
            this.colCurrentSession.MinimumWidth = 120;
            this.colCurrentSession.Name = "colCurrentSession";
            this.colCurrentSession.ReadOnly = true;
            this.colCurrentSession.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentSession.Width = 120;
            // 
            // colNotes
            // 
            this.colNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colNotes.HeaderText = "Notes";
            this.colNotes.MinimumWidth = 100;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = false;
            this.colNotes.Width = 300;
            // 
            // colEnabled
            // 
            this.colEnabled.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colEnabled.DataPropertyName = "Enabled";
            this.colEnabled.FalseValue = "false";
            this.colEnabled.HeaderText = "Enabled";
            this.colEnabled.MinimumWidth = 70;
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnabled.TrueValue = "true";
            this.colEnabled.Width = 70;
            // 
            // colDelete
            // 
            this.colDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDelete.FalseValue = "false";
            this.colDelete.HeaderText = "Delete";
            this.colDelete.MinimumWidth = 70;
            this.colDelete.Name = "colDelete";
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelete.TrueValue = "true";
            this.colDelete.Width = 70;
            // 
            // panSave
            // 
            this.panSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panSave.Controls.Add(this.imgSave);
            this.panSave.Controls.Add(this.lblSave);
            this.panSave.Location = new System.Drawing.Point(641, 360);
            this.panSave.Name = "panSave";
            this.panSave.Size = new System.Drawing.Size(141, 40);
            this.panSave.TabIndex = 150;
            this.panSave.TabStop = true;
            this.toolTips.SetToolTip(this.panSave, "Click to save and upload all current sessions. Please note that this is done automatically when you close FreshTracker or log off Windows.");
            // 
            // imgSave
            // 
            this.imgSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgSave.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoSave32;
            this.imgSave.Location = new System.Drawing.Point(109, 5);
            this.imgSave.Name = "imgSave";
            this.imgSave.Size = new System.Drawing.Size(32, 32);
            this.imgSave.TabIndex = 68;
            this.imgSave.TabStop = false;
            this.imgSave.Click += new System.EventHandler(this.panSave_Click);
            // 
            // lblSave
            // 
            this.lblSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSave.AutoSize = true;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSave.Location = new System.Drawing.Point(3, 13);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(107, 14);
            this.lblSave.TabIndex = 151;
            this.lblSave.Text = "Save all sessions";
            this.lblSave.Click += new System.EventHandler(this.panSave_Click);
            // 
            // imgAddRule
            // 
            this.imgAddRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgAddRule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgAddRule.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoAddRule32;
            this.imgAddRule.Location = new System.Drawing.Point(732, 35);
            this.imgAddRule.Name = "imgAddRule";
            this.imgAddRule.Size = new System.Drawing.Size(32, 32);
            this.imgAddRule.TabIndex = 5;
            this.imgAddRule.TabStop = false;
            this.toolTips.SetToolTip(this.imgAddRule, "Click to add this new rule");
            this.imgAddRule.Click += new System.EventHandler(this.imgAddRule_Click);
            // 
            // cboTasks
            // 
            this.cboTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTasks.DisplayMember = "FullDisplayMember";
            this.cboTasks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTasks.FormattingEnabled = true;
            this.cboTasks.Location = new System.Drawing.Point(257, 44);
            this.cboTasks.MaxDropDownItems = 12;
            this.cboTasks.Name = "cboTasks";
            this.cboTasks.Size = new System.Drawing.Size(469, 22);
            this.cboTasks.Sorted = true;
            this.cboTasks.TabIndex = 19;
            this.toolTips.SetToolTip(this.cboTasks, "Please select a task");
            this.cboTasks.ValueMember = "FullDisplayMember";
            // 
            // txtWindowTitle
            // 
            this.txtWindowTitle.Location = new System.Drawing.Point(6, 44);
            this.txtWindowTitle.Name = "txtWindowTitle";
            this.txtWindowTitle.Size = new System.Drawing.Size(245, 22);
            this.txtWindowTitle.TabIndex = 14;
            this.toolTips.SetToolTip(this.txtWindowTitle, "Enter the title of the application window. You can also user Regular Expressions.\r\n\r\nExamples:\r\nVelvetia - Internet Explorer (Velvetia website on IE)\r\nInbox (email reading on Gmail and Windows Live Mail)");
            // 
            // imgStatus
            // 
            this.imgStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgStatus.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoRulesOn32;
            this.imgStatus.Location = new System.Drawing.Point(12, 365);
            this.imgStatus.Name = "imgStatus";
            this.imgStatus.Size = new System.Drawing.Size(32, 32);
            this.imgStatus.TabIndex = 202;
            this.imgStatus.TabStop = false;
            this.toolTips.SetToolTip(this.imgStatus, "Click to enable / disable the auto time tracking function.");
            this.imgStatus.Click += new System.EventHandler(this.imgStatus_Click);
            // 
            // panAddNotes
            // 
            this.panAddNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panAddNotes.Controls.Add(this.imgAddNotes);
            this.panAddNotes.Controls.Add(this.lblAddNotes);
            this.panAddNotes.Location = new System.Drawing.Point(619, 360);
            this.panAddNotes.Name = "panAddNotes";
            this.panAddNotes.Size = new System.Drawing.Size(163, 40);
            this.panAddNotes.TabIndex = 180;
            this.panAddNotes.TabStop = true;
            this.toolTips.SetToolTip(this.panAddNotes, "Click to add to the above sessions and save everything to FreshBooks");
            this.panAddNotes.Visible = false;
            this.panAddNotes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.RulesForm_PreviewKeyDown);
            // 
            // imgAddNotes
            // 
            this.imgAddNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgAddNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgAddNotes.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoAdd32;
            this.imgAddNotes.Location = new System.Drawing.Point(131, 5);
            this.imgAddNotes.Name = "imgAddNotes";
            this.imgAddNotes.Size = new System.Drawing.Size(32, 32);
            this.imgAddNotes.TabIndex = 68;
            this.imgAddNotes.TabStop = false;
            this.imgAddNotes.Click += new System.EventHandler(this.panAddNotes_Click);
            // 
            // lblAddNotes
            // 
            this.lblAddNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddNotes.AutoSize = true;
            this.lblAddNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAddNotes.Location = new System.Drawing.Point(4, 13);
            this.lblAddNotes.Name = "lblAddNotes";
            this.lblAddNotes.Size = new System.Drawing.Size(129, 14);
            this.lblAddNotes.TabIndex = 181;
            this.lblAddNotes.Text = "Add notes and save";
            this.lblAddNotes.Click += new System.EventHandler(this.panAddNotes_Click);
            // 
            // panNoteCancel
            // 
            this.panNoteCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panNoteCancel.Controls.Add(this.imgNoteCancel);
            this.panNoteCancel.Controls.Add(this.lblNoteCancel);
            this.panNoteCancel.Location = new System.Drawing.Point(514, 360);
            this.panNoteCancel.Name = "panNoteCancel";
            this.panNoteCancel.Size = new System.Drawing.Size(89, 40);
            this.panNoteCancel.TabIndex = 210;
            this.panNoteCancel.TabStop = true;
            this.toolTips.SetToolTip(this.panNoteCancel, "Cancel notes and show the grid status again");
            this.panNoteCancel.Visible = false;
            this.panNoteCancel.Click += new System.EventHandler(this.panNoteCancel_Click);
            // 
            // imgNoteCancel
            // 
            this.imgNoteCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgNoteCancel.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoBack32;
            this.imgNoteCancel.Location = new System.Drawing.Point(3, 5);
            this.imgNoteCancel.Name = "imgNoteCancel";
            this.imgNoteCancel.Size = new System.Drawing.Size(32, 32);
            this.imgNoteCancel.TabIndex = 68;
            this.imgNoteCancel.TabStop = false;
            this.imgNoteCancel.Click += new System.EventHandler(this.panNoteCancel_Click);
            // 
            // lblNoteCancel
            // 
            this.lblNoteCancel.AutoSize = true;
            this.lblNoteCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNoteCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNoteCancel.Location = new System.Drawing.Point(34, 13);
            this.lblNoteCancel.Name = "lblNoteCancel";
            this.lblNoteCancel.Size = new System.Drawing.Size(46, 14);
            this.lblNoteCancel.TabIndex = 211;
            this.lblNoteCancel.Text = "Cancel";
            this.lblNoteCancel.Click += new System.EventHandler(this.panNoteCancel_Click);
            // 
            // lblWindowTitle
            // 
            this.lblWindowTitle.AutoSize = true;
            this.lblWindowTitle.Location = new System.Drawing.Point(6, 27);
            this.lblWindowTitle.Name = "lblWindowTitle";
            this.lblWindowTitle.Size = new System.Drawing.Size(169, 14);
            this.lblWindowTitle.TabIndex = 0;
            this.lblWindowTitle.Text = "When the window title has...";
            // 
            // boxAddRule
            // 
            this.boxAddRule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.boxAddRule.Controls.Add(this.lblLoadingTasks);
            this.boxAddRule.Controls.Add(this.imgAddRule);
            this.boxAddRule.Controls.Add(this.cboTasks);
            this.boxAddRule.Controls.Add(this.lblTaskSelect);
            this.boxAddRule.Controls.Add(this.txtWindowTitle);
            this.boxAddRule.Controls.Add(this.lblWindowTitle);
            this.boxAddRule.Location = new System.Drawing.Point(12, 12);
            this.boxAddRule.Name = "boxAddRule";
            this.boxAddRule.Size = new System.Drawing.Size(770, 79);
            this.boxAddRule.TabIndex = 10;
            this.boxAddRule.TabStop = false;
            this.boxAddRule.Text = "Add new rule";
            // 
            // lblTaskSelect
            // 
            this.lblTaskSelect.AutoSize = true;
            this.lblTaskSelect.Location = new System.Drawing.Point(256, 27);
            this.lblTaskSelect.Name = "lblTaskSelect";
            this.lblTaskSelect.Size = new System.Drawing.Size(153, 14);
            this.lblTaskSelect.TabIndex = 0;
            this.lblTaskSelect.Text = "It means I'm working on...";
            // 
            // lblStatusInfo
            // 
            this.lblStatusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatusInfo.AutoSize = true;
            this.lblStatusInfo.Location = new System.Drawing.Point(50, 365);
            this.lblStatusInfo.Name = "lblStatusInfo";
            this.lblStatusInfo.Size = new System.Drawing.Size(150, 14);
            this.lblStatusInfo.TabIndex = 0;
            this.lblStatusInfo.Text = "Auto time tracking status:";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(50, 383);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(55, 14);
            this.lblStatus.TabIndex = 100;
            this.lblStatus.Text = "Enabled";
            this.lblStatus.Click += new System.EventHandler(this.imgStatus_Click);
            // 
            // lblSaveInfo
            // 
            this.lblSaveInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaveInfo.AutoSize = true;
            this.lblSaveInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaveInfo.Location = new System.Drawing.Point(365, 367);
            this.lblSaveInfo.Name = "lblSaveInfo";
            this.lblSaveInfo.Size = new System.Drawing.Size(273, 26);
            this.lblSaveInfo.TabIndex = 0;
            this.lblSaveInfo.Text = "Please note that auto sessions are saved and uploaded\r\nautomatically when you close the application";
            this.lblSaveInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 20000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // workerUpload
            // 
            this.workerUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerUpload_DoWork);
            this.workerUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerUpload_RunWorkerCompleted);
            // 
            // lblLoadingTasks
            // 
            this.lblLoadingTasks.AutoSize = true;
            this.lblLoadingTasks.Location = new System.Drawing.Point(257, 27);
            this.lblLoadingTasks.Name = "lblLoadingTasks";
            this.lblLoadingTasks.Size = new System.Drawing.Size(255, 14);
            this.lblLoadingTasks.TabIndex = 0;
            this.lblLoadingTasks.Text = "Loading tasks from FreshBooks, please wait...";
            this.lblLoadingTasks.Visible = false;
            // 
            // workerRefreshData
            // 
            this.workerRefreshData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerRefreshData_DoWork);
            this.workerRefreshData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerRefreshData_RunWorkerCompleted);
            // 
            // RulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 412);
            this.Controls.Add(this.panNoteCancel);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblStatusInfo);
            this.Controls.Add(this.imgStatus);
            this.Controls.Add(this.panSave);
            this.Controls.Add(this.boxAddRule);
            this.Controls.Add(this.gridRules);
            this.Controls.Add(this.lblSaveInfo);
            this.Controls.Add(this.panAddNotes);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "RulesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FreshTracker: auto time tracking rules";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RulesForm_FormClosing);
            this.Load += new System.EventHandler(this.RulesForm_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.RulesForm_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridRules)).EndInit();
            this.panSave.ResumeLayout(false);
            this.panSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAddRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).EndInit();
            this.panAddNotes.ResumeLayout(false);
            this.panAddNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAddNotes)).EndInit();
            this.panNoteCancel.ResumeLayout(false);
            this.panNoteCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoteCancel)).EndInit();
            this.boxAddRule.ResumeLayout(false);
            this.boxAddRule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridRules;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.Label lblWindowTitle;
        private System.Windows.Forms.GroupBox boxAddRule;
        private System.Windows.Forms.TextBox txtWindowTitle;
        private System.Windows.Forms.ComboBox cboTasks;
        private System.Windows.Forms.Label lblTaskSelect;
        private System.Windows.Forms.PictureBox imgAddRule;
        private System.Windows.Forms.Panel panSave;
        private System.Windows.Forms.PictureBox imgSave;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox imgStatus;
        private System.Windows.Forms.Label lblStatusInfo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblSaveInfo;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWindowTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentSession;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEnabled;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDelete;
        private System.Windows.Forms.Panel panAddNotes;
        private System.Windows.Forms.PictureBox imgAddNotes;
        private System.Windows.Forms.Label lblAddNotes;
        private System.ComponentModel.BackgroundWorker workerUpload;
        private System.Windows.Forms.Panel panNoteCancel;
        private System.Windows.Forms.PictureBox imgNoteCancel;
        private System.Windows.Forms.Label lblNoteCancel;
        private System.Windows.Forms.Label lblLoadingTasks;
        private System.ComponentModel.BackgroundWorker workerRefreshData;
    }
}
