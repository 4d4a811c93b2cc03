namespace Creator.view
{
    partial class ucTracker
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

        private void InitializeComponent()
        {
            this.track = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.track)).BeginInit();
            this.SuspendLayout();
            // 
            // track
            // 
            this.track.Dock = System.Windows.Forms.DockStyle.Fill;
            this.track.Location = new System.Drawing.Point(0, 0);
            this.track.Name = "track";
            this.track.Size = new System.Drawing.Size(833, 60);
            this.track.TabIndex = 1;
            this.track.ValueChanged += new System.EventHandler(this.track_ValueChanged);
            // 
            // ucTracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.track);
            this.Name = "ucTracker";
            this.Size = new System.Drawing.Size(833, 60);
            ((System.ComponentModel.ISupportInitialize)(this.track)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TrackBar track;
    }
}
