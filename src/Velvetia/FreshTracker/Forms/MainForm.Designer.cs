namespace Velvetia.FreshTracker
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboProjects;
        private System.Windows.Forms.ComboBox cboTasks;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.Panel panTracking;
        private System.Windows.Forms.Panel panNotes;
        private System.Windows.Forms.Label lblAddNotes;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Timer timerAddNote;
        private System.Windows.Forms.Label lblNoteClosing;
        private System.Windows.Forms.Label lblNoteClosingIn;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem trayMenuShow;
        private System.Windows.Forms.ToolStripMenuItem trayMenuTopMost;
        private System.Windows.Forms.ToolStripSeparator trayMenuSep1;
        private System.Windows.Forms.ToolStripMenuItem trayMenuExit;
        private System.ComponentModel.BackgroundWorker workerLocalCache;
        private System.Windows.Forms.ToolStripMenuItem trayMenuOptions;
        private System.Windows.Forms.PictureBox imgRefresh;
        private System.Windows.Forms.Label lblCurrentClient;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.PictureBox imgOptions;
        private System.Windows.Forms.ToolStripMenuItem trayMenuShowMini;
        private System.Windows.Forms.Panel panStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.PictureBox imgStart;
        private System.Windows.Forms.Panel panSave;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.PictureBox imgSave;
        private System.Windows.Forms.Panel panPause;
        private System.Windows.Forms.Label lblPause;
        private System.Windows.Forms.PictureBox imgPause;
        private System.Windows.Forms.Panel panNoteAdd;
        private System.Windows.Forms.Label lblNoteAdd;
        private System.Windows.Forms.PictureBox imgNoteAdd;
        private System.Windows.Forms.Panel panNoteCancel;
        private System.Windows.Forms.Label lblNoteCancel;
        private System.Windows.Forms.PictureBox imgNoteCancel;
        private System.Windows.Forms.ToolStripMenuItem trayMenuRules;
        private System.Windows.Forms.ToolStripSeparator trayMenuSep2;
        private System.Windows.Forms.PictureBox imgAuto;
        private System.Windows.Forms.ToolStripMenuItem trayMenuDonate;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboProjects = new System.Windows.Forms.ComboBox();
            this.cboTasks = new System.Windows.Forms.ComboBox();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.imgOptions = new System.Windows.Forms.PictureBox();
            this.panPause = new System.Windows.Forms.Panel();
            this.imgPause = new System.Windows.Forms.PictureBox();
            this.lblPause = new System.Windows.Forms.Label();
            this.panSave = new System.Windows.Forms.Panel();
            this.imgSave = new System.Windows.Forms.PictureBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.imgRefresh = new System.Windows.Forms.PictureBox();
            this.panNoteAdd = new System.Windows.Forms.Panel();
            this.imgNoteAdd = new System.Windows.Forms.PictureBox();
            this.lblNoteAdd = new System.Windows.Forms.Label();
            this.panNoteCancel = new System.Windows.Forms.Panel();
            this.imgNoteCancel = new System.Windows.Forms.PictureBox();
            this.lblNoteCancel = new System.Windows.Forms.Label();
            this.imgAuto = new System.Windows.Forms.PictureBox();
            this.panTracking = new System.Windows.Forms.Panel();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblCurrentClient = new System.Windows.Forms.Label();
            this.panStart = new System.Windows.Forms.Panel();
            this.imgStart = new System.Windows.Forms.PictureBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.panNotes = new System.Windows.Forms.Panel();
            this.lblNoteClosing = new System.Windows.Forms.Label();
            this.lblAddNotes = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNoteClosingIn = new System.Windows.Forms.Label();
            this.timerAddNote = new System.Windows.Forms.Timer(this.components);
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMenuShow = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuRules = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.trayMenuShowMini = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.trayMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.workerLocalCache = new System.ComponentModel.BackgroundWorker();
            this.trayMenuDonate = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.imgOptions)).BeginInit();
            this.panPause.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPause)).BeginInit();
            this.panSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRefresh)).BeginInit();
            this.panNoteAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoteAdd)).BeginInit();
            this.panNoteCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoteCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAuto)).BeginInit();
            this.panTracking.SuspendLayout();
            this.panStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStart)).BeginInit();
            this.panNotes.SuspendLayout();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboProjects
            // 
            this.cboProjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProjects.DisplayMember = "Name";
            this.cboProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjects.DropDownWidth = 320;
            this.cboProjects.Location = new System.Drawing.Point(12, 31);
            this.cboProjects.MaxDropDownItems = 20;
            this.cboProjects.Name = "cboProjects";
            this.cboProjects.Size = new System.Drawing.Size(195, 22);
            this.cboProjects.TabIndex = 14;
            this.toolTips.SetToolTip(this.cboProjects, "Please select a project.");
            this.cboProjects.ValueMember = "Id";
            this.cboProjects.DropDown += new System.EventHandler(this.cboProjects_DropDown);
            this.cboProjects.SelectionChangeCommitted += new System.EventHandler(this.cboProjects_SelectionChangeCommitted);
            this.cboProjects.DropDownClosed += new System.EventHandler(this.cboProjects_DropDownClosed);
            // 
            // cboTasks
            // 
            this.cboTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTasks.DisplayMember = "DisplayMember";
            this.cboTasks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTasks.DropDownWidth = 320;
            this.cboTasks.Location = new System.Drawing.Point(12, 59);
            this.cboTasks.MaxDropDownItems = 20;
            this.cboTasks.Name = "cboTasks";
            this.cboTasks.Size = new System.Drawing.Size(195, 22);
            this.cboTasks.TabIndex = 17;
            this.toolTips.SetToolTip(this.cboTasks, "Please select a task.");
            this.cboTasks.ValueMember = "Id";
            this.cboTasks.SelectionChangeCommitted += new System.EventHandler(this.cboTasks_SelectionChangeCommitted);
            // 
            // imgOptions
            // 
            this.imgOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgOptions.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoOptions16;
            this.imgOptions.Location = new System.Drawing.Point(192, 172);
            this.imgOptions.Name = "imgOptions";
            this.imgOptions.Size = new System.Drawing.Size(16, 16);
            this.imgOptions.TabIndex = 66;
            this.imgOptions.TabStop = false;
            this.toolTips.SetToolTip(this.imgOptions, "FreshTracker options and settings");
            this.imgOptions.Click += new System.EventHandler(this.imgOptions_Click);
            // 
            // panPause
            // 
            this.panPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panPause.Controls.Add(this.imgPause);
            this.panPause.Controls.Add(this.lblPause);
            this.panPause.Location = new System.Drawing.Point(6, 150);
            this.panPause.Name = "panPause";
            this.panPause.Size = new System.Drawing.Size(80, 40);
            this.panPause.TabIndex = 23;
            this.panPause.TabStop = true;
            this.toolTips.SetToolTip(this.panPause, "Pause the timer");
            this.panPause.Click += new System.EventHandler(this.butPause_Click);
            this.panPause.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainForm_PreviewKeyDown);
            // 
            // imgPause
            // 
            this.imgPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPause.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoPause32;
            this.imgPause.Location = new System.Drawing.Point(45, 5);
            this.imgPause.Name = "imgPause";
            this.imgPause.Size = new System.Drawing.Size(32, 32);
            this.imgPause.TabIndex = 68;
            this.imgPause.TabStop = false;
            this.imgPause.Click += new System.EventHandler(this.butPause_Click);
            this.imgPause.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.imgPause.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // lblPause
            // 
            this.lblPause.AutoSize = true;
            this.lblPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPause.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPause.Location = new System.Drawing.Point(3, 13);
            this.lblPause.Name = "lblPause";
            this.lblPause.Size = new System.Drawing.Size(43, 14);
            this.lblPause.TabIndex = 23;
            this.lblPause.Text = "Pause";
            this.lblPause.Click += new System.EventHandler(this.butPause_Click);
            this.lblPause.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.lblPause.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // panSave
            // 
            this.panSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panSave.Controls.Add(this.imgSave);
            this.panSave.Controls.Add(this.lblSave);
            this.panSave.Location = new System.Drawing.Point(83, 150);
            this.panSave.Name = "panSave";
            this.panSave.Size = new System.Drawing.Size(80, 40);
            this.panSave.TabIndex = 29;
            this.panSave.TabStop = true;
            this.toolTips.SetToolTip(this.panSave, "Stop and save this time tracking session");
            // 
            // imgSave
            // 
            this.imgSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgSave.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoSave32;
            this.imgSave.Location = new System.Drawing.Point(45, 5);
            this.imgSave.Name = "imgSave";
            this.imgSave.Size = new System.Drawing.Size(32, 32);
            this.imgSave.TabIndex = 68;
            this.imgSave.TabStop = false;
            this.imgSave.Click += new System.EventHandler(this.butSave_Click);
            this.imgSave.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.imgSave.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // lblSave
            // 
            this.lblSave.AutoSize = true;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSave.Location = new System.Drawing.Point(10, 13);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(36, 14);
            this.lblSave.TabIndex = 29;
            this.lblSave.Text = "Save";
            this.lblSave.Click += new System.EventHandler(this.butSave_Click);
            this.lblSave.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.lblSave.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // imgRefresh
            // 
            this.imgRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgRefresh.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoRefresh16;
            this.imgRefresh.Location = new System.Drawing.Point(191, 86);
            this.imgRefresh.Name = "imgRefresh";
            this.imgRefresh.Size = new System.Drawing.Size(16, 16);
            this.imgRefresh.TabIndex = 63;
            this.imgRefresh.TabStop = false;
            this.toolTips.SetToolTip(this.imgRefresh, "Refresh data from FreshBooks");
            this.imgRefresh.Click += new System.EventHandler(this.imgRefresh_Click);
            // 
            // panNoteAdd
            // 
            this.panNoteAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panNoteAdd.Controls.Add(this.imgNoteAdd);
            this.panNoteAdd.Controls.Add(this.lblNoteAdd);
            this.panNoteAdd.Location = new System.Drawing.Point(127, 150);
            this.panNoteAdd.Name = "panNoteAdd";
            this.panNoteAdd.Size = new System.Drawing.Size(80, 40);
            this.panNoteAdd.TabIndex = 120;
            this.panNoteAdd.TabStop = true;
            this.toolTips.SetToolTip(this.panNoteAdd, "Add notes");
            // 
            // imgNoteAdd
            // 
            this.imgNoteAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgNoteAdd.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoAdd32;
            this.imgNoteAdd.Location = new System.Drawing.Point(45, 5);
            this.imgNoteAdd.Name = "imgNoteAdd";
            this.imgNoteAdd.Size = new System.Drawing.Size(32, 32);
            this.imgNoteAdd.TabIndex = 68;
            this.imgNoteAdd.TabStop = false;
            this.imgNoteAdd.Click += new System.EventHandler(this.butNoteAdd_Click);
            this.imgNoteAdd.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.imgNoteAdd.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // lblNoteAdd
            // 
            this.lblNoteAdd.AutoSize = true;
            this.lblNoteAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNoteAdd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNoteAdd.Location = new System.Drawing.Point(14, 13);
            this.lblNoteAdd.Name = "lblNoteAdd";
            this.lblNoteAdd.Size = new System.Drawing.Size(32, 14);
            this.lblNoteAdd.TabIndex = 120;
            this.lblNoteAdd.Text = "Add";
            this.lblNoteAdd.Click += new System.EventHandler(this.butNoteAdd_Click);
            this.lblNoteAdd.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.lblNoteAdd.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // panNoteCancel
            // 
            this.panNoteCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panNoteCancel.Controls.Add(this.imgNoteCancel);
            this.panNoteCancel.Controls.Add(this.lblNoteCancel);
            this.panNoteCancel.Location = new System.Drawing.Point(12, 150);
            this.panNoteCancel.Name = "panNoteCancel";
            this.panNoteCancel.Size = new System.Drawing.Size(89, 40);
            this.panNoteCancel.TabIndex = 110;
            this.panNoteCancel.TabStop = true;
            this.toolTips.SetToolTip(this.panNoteCancel, "Cancel notes, go back");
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
            this.imgNoteCancel.Click += new System.EventHandler(this.butNoteCancel_Click);
            this.imgNoteCancel.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.imgNoteCancel.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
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
            this.lblNoteCancel.TabIndex = 110;
            this.lblNoteCancel.Text = "Cancel";
            this.lblNoteCancel.Click += new System.EventHandler(this.butNoteCancel_Click);
            this.lblNoteCancel.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.lblNoteCancel.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // imgAuto
            // 
            this.imgAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgAuto.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoAutomaticOff16;
            this.imgAuto.Location = new System.Drawing.Point(192, 152);
            this.imgAuto.Name = "imgAuto";
            this.imgAuto.Size = new System.Drawing.Size(16, 16);
            this.imgAuto.TabIndex = 67;
            this.imgAuto.TabStop = false;
            this.imgAuto.Click += new System.EventHandler(this.imgAuto_Click);
            // 
            // panTracking
            // 
            this.panTracking.Controls.Add(this.imgAuto);
            this.panTracking.Controls.Add(this.imgOptions);
            this.panTracking.Controls.Add(this.lblSeconds);
            this.panTracking.Controls.Add(this.lblTime);
            this.panTracking.Controls.Add(this.lblCurrentClient);
            this.panTracking.Controls.Add(this.imgRefresh);
            this.panTracking.Controls.Add(this.cboTasks);
            this.panTracking.Controls.Add(this.cboProjects);
            this.panTracking.Controls.Add(this.panSave);
            this.panTracking.Controls.Add(this.panStart);
            this.panTracking.Controls.Add(this.panPause);
            this.panTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTracking.Location = new System.Drawing.Point(0, 0);
            this.panTracking.Margin = new System.Windows.Forms.Padding(0);
            this.panTracking.Name = "panTracking";
            this.panTracking.Size = new System.Drawing.Size(219, 200);
            this.panTracking.TabIndex = 2;
            // 
            // lblSeconds
            // 
            this.lblSeconds.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblSeconds.Font = new System.Drawing.Font("Tahoma", 17F);
            this.lblSeconds.Location = new System.Drawing.Point(134, 110);
            this.lblSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(29, 28);
            this.lblSeconds.TabIndex = 65;
            this.lblSeconds.Text = "00";
            // 
            // lblTime
            // 
            this.lblTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTime.Font = new System.Drawing.Font("Tahoma", 33.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(11, 88);
            this.lblTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(145, 51);
            this.lblTime.TabIndex = 64;
            this.lblTime.Text = "00:00";
            this.lblTime.DoubleClick += new System.EventHandler(this.lblTime_DoubleClick);
            // 
            // lblCurrentClient
            // 
            this.lblCurrentClient.AutoSize = true;
            this.lblCurrentClient.Location = new System.Drawing.Point(9, 11);
            this.lblCurrentClient.Name = "lblCurrentClient";
            this.lblCurrentClient.Size = new System.Drawing.Size(106, 14);
            this.lblCurrentClient.TabIndex = 0;
            this.lblCurrentClient.Text = "Select a project...";
            // 
            // panStart
            // 
            this.panStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panStart.Controls.Add(this.imgStart);
            this.panStart.Controls.Add(this.lblStart);
            this.panStart.Location = new System.Drawing.Point(6, 150);
            this.panStart.Name = "panStart";
            this.panStart.Size = new System.Drawing.Size(80, 40);
            this.panStart.TabIndex = 21;
            this.panStart.TabStop = true;
            this.panStart.Click += new System.EventHandler(this.butStart_Click);
            this.panStart.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainForm_PreviewKeyDown);
            // 
            // imgStart
            // 
            this.imgStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgStart.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoPlay32;
            this.imgStart.Location = new System.Drawing.Point(45, 5);
            this.imgStart.Name = "imgStart";
            this.imgStart.Size = new System.Drawing.Size(32, 32);
            this.imgStart.TabIndex = 68;
            this.imgStart.TabStop = false;
            this.imgStart.Click += new System.EventHandler(this.butStart_Click);
            this.imgStart.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.imgStart.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStart.Location = new System.Drawing.Point(7, 13);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(39, 14);
            this.lblStart.TabIndex = 21;
            this.lblStart.Text = "Start";
            this.lblStart.Click += new System.EventHandler(this.butStart_Click);
            this.lblStart.MouseEnter += new System.EventHandler(this.panelButton_MouseEnter);
            this.lblStart.MouseLeave += new System.EventHandler(this.panelButton_MouseLeave);
            // 
            // panNotes
            // 
            this.panNotes.Controls.Add(this.panNoteCancel);
            this.panNotes.Controls.Add(this.panNoteAdd);
            this.panNotes.Controls.Add(this.lblNoteClosing);
            this.panNotes.Controls.Add(this.lblAddNotes);
            this.panNotes.Controls.Add(this.txtNote);
            this.panNotes.Controls.Add(this.lblNoteClosingIn);
            this.panNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panNotes.Location = new System.Drawing.Point(0, 0);
            this.panNotes.Name = "panNotes";
            this.panNotes.Size = new System.Drawing.Size(219, 200);
            this.panNotes.TabIndex = 5;
            // 
            // lblNoteClosing
            // 
            this.lblNoteClosing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoteClosing.AutoSize = true;
            this.lblNoteClosing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteClosing.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblNoteClosing.Location = new System.Drawing.Point(91, 12);
            this.lblNoteClosing.Name = "lblNoteClosing";
            this.lblNoteClosing.Size = new System.Drawing.Size(50, 13);
            this.lblNoteClosing.TabIndex = 0;
            this.lblNoteClosing.Text = "closing in";
            this.lblNoteClosing.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAddNotes
            // 
            this.lblAddNotes.AutoSize = true;
            this.lblAddNotes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddNotes.Location = new System.Drawing.Point(9, 11);
            this.lblAddNotes.Name = "lblAddNotes";
            this.lblAddNotes.Size = new System.Drawing.Size(71, 14);
            this.lblAddNotes.TabIndex = 0;
            this.lblAddNotes.Text = "Add notes";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Location = new System.Drawing.Point(12, 30);
            this.txtNote.MaxLength = 500;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(196, 111);
            this.txtNote.TabIndex = 100;
            this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyDown);
            // 
            // lblNoteClosingIn
            // 
            this.lblNoteClosingIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoteClosingIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteClosingIn.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblNoteClosingIn.Location = new System.Drawing.Point(134, 12);
            this.lblNoteClosingIn.Name = "lblNoteClosingIn";
            this.lblNoteClosingIn.Size = new System.Drawing.Size(74, 13);
            this.lblNoteClosingIn.TabIndex = 32;
            this.lblNoteClosingIn.Text = "10 seconds...";
            this.lblNoteClosingIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timerAddNote
            // 
            this.timerAddNote.Interval = 1000;
            this.timerAddNote.Tick += new System.EventHandler(this.timerAddNote_Tick);
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Text = "FreshTracker";
            this.trayIcon.Visible = true;
            this.trayIcon.DoubleClick += new System.EventHandler(this.trayIcon_DoubleClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMenuShow,
            this.trayMenuOptions,
            this.trayMenuRules,
            this.trayMenuSep2,
            this.trayMenuShowMini,
            this.trayMenuTopMost,
            this.trayMenuSep1,
            this.trayMenuDonate,
            this.trayMenuExit});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(176, 192);
            this.trayMenu.Opening += new System.ComponentModel.CancelEventHandler(this.trayMenu_Opening);
            // 
            // trayMenuShow
            // 
            this.trayMenuShow.Name = "trayMenuShow";
            this.trayMenuShow.Size = new System.Drawing.Size(175, 22);
            this.trayMenuShow.Text = "Show";
            this.trayMenuShow.Click += new System.EventHandler(this.trayMenuShow_Click);
            // 
            // trayMenuOptions
            // 
            this.trayMenuOptions.Name = "trayMenuOptions";
            this.trayMenuOptions.Size = new System.Drawing.Size(175, 22);
            this.trayMenuOptions.Text = "Options";
            this.trayMenuOptions.Click += new System.EventHandler(this.trayMenuOptions_Click);
            // 
            // trayMenuRules
            // 
            this.trayMenuRules.Name = "trayMenuRules";
            this.trayMenuRules.Size = new System.Drawing.Size(175, 22);
            this.trayMenuRules.Text = "Auto tracking rules";
            this.trayMenuRules.Click += new System.EventHandler(this.trayMenuRules_Click);
            // 
            // trayMenuSep2
            // 
            this.trayMenuSep2.Name = "trayMenuSep2";
            this.trayMenuSep2.Size = new System.Drawing.Size(172, 6);
            // 
            // trayMenuShowMini
            // 
            this.trayMenuShowMini.Name = "trayMenuShowMini";
            this.trayMenuShowMini.Size = new System.Drawing.Size(175, 22);
            this.trayMenuShowMini.Text = "Show mini window";
            this.trayMenuShowMini.Click += new System.EventHandler(this.trayMenuShowMini_Click);
            // 
            // trayMenuTopMost
            // 
            this.trayMenuTopMost.Name = "trayMenuTopMost";
            this.trayMenuTopMost.Size = new System.Drawing.Size(175, 22);
            this.trayMenuTopMost.Text = "Always on top";
            this.trayMenuTopMost.Click += new System.EventHandler(this.trayMenuTopMost_Click);
            // 
            // trayMenuSep1
            // 
            this.trayMenuSep1.Name = "trayMenuSep1";
            this.trayMenuSep1.Size = new System.Drawing.Size(172, 6);
            // 
            // trayMenuExit
            // 
            this.trayMenuExit.Name = "trayMenuExit";
            this.trayMenuExit.Size = new System.Drawing.Size(175, 22);
            this.trayMenuExit.Text = "Exit";
            this.trayMenuExit.Click += new System.EventHandler(this.trayMenuExit_Click);
            // 
            // workerLocalCache
            // 
            this.workerLocalCache.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerLocalCache_DoWork);
            this.workerLocalCache.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerLocalCache_RunWorkerCompleted);
            // 
            // trayMenuDonate
            // 
            this.trayMenuDonate.Name = "trayMenuDonate";
            this.trayMenuDonate.Size = new System.Drawing.Size(175, 22);
            this.trayMenuDonate.Text = "Donate!";
            this.trayMenuDonate.Click += new System.EventHandler(this.trayMenuDonate_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(219, 200);
            this.Controls.Add(this.panTracking);
            this.Controls.Add(this.panNotes);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FreshTracker";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainForm_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.imgOptions)).EndInit();
            this.panPause.ResumeLayout(false);
            this.panPause.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPause)).EndInit();
            this.panSave.ResumeLayout(false);
            this.panSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRefresh)).EndInit();
            this.panNoteAdd.ResumeLayout(false);
            this.panNoteAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoteAdd)).EndInit();
            this.panNoteCancel.ResumeLayout(false);
            this.panNoteCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgNoteCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAuto)).EndInit();
            this.panTracking.ResumeLayout(false);
            this.panTracking.PerformLayout();
            this.panStart.ResumeLayout(false);
            this.panStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStart)).EndInit();
            this.panNotes.ResumeLayout(false);
            this.panNotes.PerformLayout();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
