namespace Velvetia.FreshTracker
{
    partial class MiniForm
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
            this.imgPlayPause = new System.Windows.Forms.PictureBox();
            this.lblTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgPlayPause)).BeginInit();
            this.SuspendLayout();
            // 
            // imgPlayPause
            // 
            this.imgPlayPause.BackColor = System.Drawing.Color.Transparent;
            this.imgPlayPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPlayPause.Image = global::Velvetia.FreshTracker.Properties.Resources.IcoMiniPlay;
            this.imgPlayPause.Location = new System.Drawing.Point(4, 4);
            this.imgPlayPause.Name = "imgPlayPause";
            this.imgPlayPause.Size = new System.Drawing.Size(16, 16);
            this.imgPlayPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgPlayPause.TabIndex = 0;
            this.imgPlayPause.TabStop = false;
            this.imgPlayPause.Click += new System.EventHandler(this.imgPlayPause_Click);
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTime.Location = new System.Drawing.Point(22, 4);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(70, 16);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "00:00:00";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTime.DoubleClick += new System.EventHandler(this.MiniForm_DoubleClick);
            // 
            // MiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Velvetia.FreshTracker.Properties.Resources.MiniBg;
            this.ClientSize = new System.Drawing.Size(96, 24);
            this.Controls.Add(this.imgPlayPause);
            this.Controls.Add(this.lblTime);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MiniForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FreshTracker";
            this.TopMost = true;
            this.DoubleClick += new System.EventHandler(this.MiniForm_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.imgPlayPause)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox imgPlayPause;
        private System.Windows.Forms.Label lblTime;
    }
}
