namespace Velvetia.FreshTracker
{
    partial class OptionsForm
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
            this.boxLogin = new System.Windows.Forms.GroupBox();
            this.lblApiUrl = new System.Windows.Forms.Label();
            this.txtApiUrl = new System.Windows.Forms.TextBox();
            this.lblApiToken = new System.Windows.Forms.Label();
            this.txtApiToken = new System.Windows.Forms.TextBox();
            this.lblApiInfo = new System.Windows.Forms.Label();
            this.boxTimer = new System.Windows.Forms.GroupBox();
            this.lblRound = new System.Windows.Forms.Label();
            this.cboRound = new System.Windows.Forms.ComboBox();
            this.lblAutoStop = new System.Windows.Forms.Label();
            this.cboAutoStop = new System.Windows.Forms.ComboBox();
            this.boxAppearance = new System.Windows.Forms.GroupBox();
            this.chkShowNotes = new System.Windows.Forms.CheckBox();
            this.chkShowMini = new System.Windows.Forms.CheckBox();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.chkStartMinimized = new System.Windows.Forms.CheckBox();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.numOpacity = new System.Windows.Forms.NumericUpDown();
            this.boxMaintenance = new System.Windows.Forms.GroupBox();
            this.chkCheckUpdates = new System.Windows.Forms.CheckBox();
            this.chkReportErrors = new System.Windows.Forms.CheckBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.butReset = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.boxLogin.SuspendLayout();
            this.boxTimer.SuspendLayout();
            this.boxAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).BeginInit();
            this.boxMaintenance.SuspendLayout();
            this.SuspendLayout();
            // 
            // boxLogin
            // 
            this.boxLogin.Controls.Add(this.lblApiUrl);
            this.boxLogin.Controls.Add(this.txtApiUrl);
            this.boxLogin.Controls.Add(this.lblApiToken);
            this.boxLogin.Controls.Add(this.txtApiToken);
            this.boxLogin.Controls.Add(this.lblApiInfo);
            this.boxLogin.Location = new System.Drawing.Point(12, 12);
            this.boxLogin.Name = "boxLogin";
            this.boxLogin.Size = new System.Drawing.Size(416, 104);
            this.boxLogin.TabIndex = 1;
            this.boxLogin.TabStop = false;
            this.boxLogin.Text = "FreshBooks API login";
            // 
            // lblApiUrl
            // 
            this.lblApiUrl.AutoSize = true;
            this.lblApiUrl.Location = new System.Drawing.Point(12, 25);
            this.lblApiUrl.Name = "lblApiUrl";
            this.lblApiUrl.Size = new System.Drawing.Size(53, 14);
            this.lblApiUrl.TabIndex = 0;
            this.lblApiUrl.Text = "API URL";
            // 
            // txtApiUrl
            // 
            this.txtApiUrl.Location = new System.Drawing.Point(100, 22);
            this.txtApiUrl.Name = "txtApiUrl";
            this.txtApiUrl.Size = new System.Drawing.Size(300, 22);
            this.txtApiUrl.TabIndex = 1;
            // 
            // lblApiToken
            // 
            this.lblApiToken.AutoSize = true;
            this.lblApiToken.Location = new System.Drawing.Point(12, 53);
            this.lblApiToken.Name = "lblApiToken";
            this.lblApiToken.Size = new System.Drawing.Size(63, 14);
            this.lblApiToken.TabIndex = 0;
            this.lblApiToken.Text = "API token";
            // 
            // txtApiToken
            // 
            this.txtApiToken.Location = new System.Drawing.Point(100, 50);
            this.txtApiToken.Name = "txtApiToken";
            this.txtApiToken.Size = new System.Drawing.Size(300, 22);
            this.txtApiToken.TabIndex = 2;
            // 
            // lblApiInfo
            // 
            this.lblApiInfo.AutoSize = true;
            this.lblApiInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApiInfo.Location = new System.Drawing.Point(97, 78);
            this.lblApiInfo.Name = "lblApiInfo";
            this.lblApiInfo.Size = new System.Drawing.Size(290, 13);
            this.lblApiInfo.TabIndex = 0;
            this.lblApiInfo.Text = "Both are in FreshBooks, at My Account: FreshBooks API";
            // 
            // boxTimer
            // 
            this.boxTimer.Controls.Add(this.lblRound);
            this.boxTimer.Controls.Add(this.cboRound);
            this.boxTimer.Controls.Add(this.lblAutoStop);
            this.boxTimer.Controls.Add(this.cboAutoStop);
            this.boxTimer.Location = new System.Drawing.Point(12, 122);
            this.boxTimer.Name = "boxTimer";
            this.boxTimer.Size = new System.Drawing.Size(416, 84);
            this.boxTimer.TabIndex = 2;
            this.boxTimer.TabStop = false;
            this.boxTimer.Text = "Timer";
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.Location = new System.Drawing.Point(12, 25);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new System.Drawing.Size(130, 14);
            this.lblRound.TabIndex = 0;
            this.lblRound.Text = "Round sessions up to";
            // 
            // cboRound
            // 
            this.cboRound.DisplayMember = "Key";
            this.cboRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRound.Location = new System.Drawing.Point(160, 22);
            this.cboRound.Name = "cboRound";
            this.cboRound.Size = new System.Drawing.Size(240, 22);
            this.cboRound.TabIndex = 1;
            this.cboRound.ValueMember = "Value";
            // 
            // lblAutoStop
            // 
            this.lblAutoStop.AutoSize = true;
            this.lblAutoStop.Location = new System.Drawing.Point(12, 53);
            this.lblAutoStop.Name = "lblAutoStop";
            this.lblAutoStop.Size = new System.Drawing.Size(120, 14);
            this.lblAutoStop.TabIndex = 0;
            this.lblAutoStop.Text = "Pause the timer after";
            // 
            // cboAutoStop
            // 
            this.cboAutoStop.DisplayMember = "Key";
            this.cboAutoStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoStop.Location = new System.Drawing.Point(160, 50);
            this.cboAutoStop.Name = "cboAutoStop";
            this.cboAutoStop.Size = new System.Drawing.Size(240, 22);
            this.cboAutoStop.TabIndex = 2;
            this.cboAutoStop.ValueMember = "Value";
            // 
            // boxAppearance
            // 
            this.boxAppearance.Controls.Add(this.chkShowNotes);
            this.boxAppearance.Controls.Add(this.chkShowMini);
            this.boxAppearance.Controls.Add(this.chkTopMost);
            this.boxAppearance.Controls.Add(this.chkStartMinimized);
            this.boxAppearance.Controls.Add(this.lblOpacity);
            this.boxAppearance.Controls.Add(this.numOpacity);
            this.boxAppearance.Location = new System.Drawing.Point(12, 212);
            this.boxAppearance.Name = "boxAppearance";
            this.boxAppearance.Size = new System.Drawing.Size(200, 152);
            this.boxAppearance.TabIndex = 3;
            this.boxAppearance.TabStop = false;
            this.boxAppearance.Text = "Appearance";
            // 
            // chkShowNotes
            // 
            this.chkShowNotes.AutoSize = true;
            this.chkShowNotes.Location = new System.Drawing.Point(12, 22);
            this.chkShowNotes.Name = "chkShowNotes";
            this.chkShowNotes.Size = new System.Drawing.Size(150, 18);
            this.chkShowNotes.TabIndex = 1;
            this.chkShowNotes.Text = "Ask for notes on save";
            // 
            // chkShowMini
            // 
            this.chkShowMini.AutoSize = true;
            this.chkShowMini.Location = new System.Drawing.Point(12, 46);
            this.chkShowMini.Name = "chkShowMini";
            this.chkShowMini.Size = new System.Drawing.Size(130, 18);
            this.chkShowMini.TabIndex = 2;
            this.chkShowMini.Text = "Show mini window";
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(12, 70);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(105, 18);
            this.chkTopMost.TabIndex = 3;
            this.chkTopMost.Text = "Always on top";
            // 
            // chkStartMinimized
            // 
            this.chkStartMinimized.AutoSize = true;
            this.chkStartMinimized.Location = new System.Drawing.Point(12, 94);
            this.chkStartMinimized.Name = "chkStartMinimized";
            this.chkStartMinimized.Size = new System.Drawing.Size(115, 18);
            this.chkStartMinimized.TabIndex = 4;
            this.chkStartMinimized.Text = "Start minimized";
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(12, 123);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(70, 14);
            this.lblOpacity.TabIndex = 0;
            this.lblOpacity.Text = "Opacity (%)";
            // 
            // numOpacity
            // 
            this.numOpacity.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.numOpacity.Location = new System.Drawing.Point(100, 120);
            this.numOpacity.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numOpacity.Name = "numOpacity";
            this.numOpacity.Size = new System.Drawing.Size(60, 22);
            this.numOpacity.TabIndex = 5;
            this.numOpacity.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // boxMaintenance
            // 
            this.boxMaintenance.Controls.Add(this.chkCheckUpdates);
            this.boxMaintenance.Controls.Add(this.chkReportErrors);
            this.boxMaintenance.Controls.Add(this.chkDebug);
            this.boxMaintenance.Location = new System.Drawing.Point(228, 212);
            this.boxMaintenance.Name = "boxMaintenance";
            this.boxMaintenance.Size = new System.Drawing.Size(200, 152);
            this.boxMaintenance.TabIndex = 4;
            this.boxMaintenance.TabStop = false;
            this.boxMaintenance.Text = "Maintenance";
            // 
            // chkCheckUpdates
            // 
            this.chkCheckUpdates.AutoSize = true;
            this.chkCheckUpdates.Location = new System.Drawing.Point(12, 22);
            this.chkCheckUpdates.Name = "chkCheckUpdates";
            this.chkCheckUpdates.Size = new System.Drawing.Size(130, 18);
            this.chkCheckUpdates.TabIndex = 1;
            this.chkCheckUpdates.Text = "Check for updates";
            // 
            // chkReportErrors
            // 
            this.chkReportErrors.AutoSize = true;
            this.chkReportErrors.Location = new System.Drawing.Point(12, 46);
            this.chkReportErrors.Name = "chkReportErrors";
            this.chkReportErrors.Size = new System.Drawing.Size(100, 18);
            this.chkReportErrors.TabIndex = 2;
            this.chkReportErrors.Text = "Report errors";
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(12, 70);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(115, 18);
            this.chkDebug.TabIndex = 3;
            this.chkDebug.Text = "Write debug log";
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(12, 374);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(88, 26);
            this.butReset.TabIndex = 7;
            this.butReset.Text = "Reset";
            this.butReset.Click += new System.EventHandler(this.butReset_Click);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(246, 374);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(88, 26);
            this.butSave.TabIndex = 5;
            this.butSave.Text = "Save";
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(340, 374);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(88, 26);
            this.butCancel.TabIndex = 6;
            this.butCancel.Text = "Cancel";
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.butSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(440, 412);
            this.Controls.Add(this.boxLogin);
            this.Controls.Add(this.boxTimer);
            this.Controls.Add(this.boxAppearance);
            this.Controls.Add(this.boxMaintenance);
            this.Controls.Add(this.butReset);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.butCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FreshTracker: options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.boxLogin.ResumeLayout(false);
            this.boxLogin.PerformLayout();
            this.boxTimer.ResumeLayout(false);
            this.boxTimer.PerformLayout();
            this.boxAppearance.ResumeLayout(false);
            this.boxAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).EndInit();
            this.boxMaintenance.ResumeLayout(false);
            this.boxMaintenance.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox boxLogin;
        private System.Windows.Forms.Label lblApiUrl;
        private System.Windows.Forms.TextBox txtApiUrl;
        private System.Windows.Forms.Label lblApiToken;
        private System.Windows.Forms.TextBox txtApiToken;
        private System.Windows.Forms.Label lblApiInfo;
        private System.Windows.Forms.GroupBox boxTimer;
        private System.Windows.Forms.Label lblRound;
        private System.Windows.Forms.ComboBox cboRound;
        private System.Windows.Forms.Label lblAutoStop;
        private System.Windows.Forms.ComboBox cboAutoStop;
        private System.Windows.Forms.GroupBox boxAppearance;
        private System.Windows.Forms.CheckBox chkShowNotes;
        private System.Windows.Forms.CheckBox chkShowMini;
        private System.Windows.Forms.CheckBox chkTopMost;
        private System.Windows.Forms.CheckBox chkStartMinimized;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.NumericUpDown numOpacity;
        private System.Windows.Forms.GroupBox boxMaintenance;
        private System.Windows.Forms.CheckBox chkCheckUpdates;
        private System.Windows.Forms.CheckBox chkReportErrors;
        private System.Windows.Forms.CheckBox chkDebug;
        private System.Windows.Forms.Button butReset;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butCancel;
    }
}
