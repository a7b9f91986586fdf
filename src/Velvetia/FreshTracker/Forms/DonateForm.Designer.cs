namespace Velvetia.FreshTracker
{
    partial class DonateForm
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
            this.imgDonate = new System.Windows.Forms.PictureBox();
            this.lblDonate = new System.Windows.Forms.Label();
            this.lnkDonate = new System.Windows.Forms.LinkLabel();
            this.butClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgDonate)).BeginInit();
            this.SuspendLayout();
            // 
            // imgDonate
            // 
            this.imgDonate.Image = global::Velvetia.FreshTracker.Properties.Resources.Donate;
            this.imgDonate.Location = new System.Drawing.Point(12, 12);
            this.imgDonate.Name = "imgDonate";
            this.imgDonate.Size = new System.Drawing.Size(64, 64);
            this.imgDonate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgDonate.TabIndex = 0;
            this.imgDonate.TabStop = false;
            // 
            // lblDonate
            // 
            this.lblDonate.Location = new System.Drawing.Point(88, 12);
            this.lblDonate.Name = "lblDonate";
            this.lblDonate.Size = new System.Drawing.Size(250, 44);
            this.lblDonate.TabIndex = 0;
            this.lblDonate.Text = "FreshTracker is free. If it saves you time, please help to keep it going.";
            // 
            // lnkDonate
            // 
            this.lnkDonate.AutoSize = true;
            this.lnkDonate.Location = new System.Drawing.Point(88, 60);
            this.lnkDonate.Name = "lnkDonate";
            this.lnkDonate.Size = new System.Drawing.Size(52, 14);
            this.lnkDonate.TabIndex = 1;
            this.lnkDonate.TabStop = true;
            this.lnkDonate.Text = "Donate!";
            this.lnkDonate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDonate_LinkClicked);
            // 
            // butClose
            // 
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Location = new System.Drawing.Point(250, 86);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(88, 26);
            this.butClose.TabIndex = 2;
            this.butClose.Text = "Close";
            // 
            // DonateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(350, 124);
            this.Controls.Add(this.imgDonate);
            this.Controls.Add(this.lblDonate);
            this.Controls.Add(this.lnkDonate);
            this.Controls.Add(this.butClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DonateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FreshTracker: donate";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.imgDonate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox imgDonate;
        private System.Windows.Forms.Label lblDonate;
        private System.Windows.Forms.LinkLabel lnkDonate;
        private System.Windows.Forms.Button butClose;
    }
}
