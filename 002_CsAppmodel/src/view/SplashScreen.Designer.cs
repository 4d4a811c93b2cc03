namespace CsApp.view
{
  partial class SplashScreen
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
      this.pbImage = new System.Windows.Forms.PictureBox();
      this.lblText = new System.Windows.Forms.Label();
      this.lblProgress1 = new System.Windows.Forms.Label();
      this.lblProgress2 = new System.Windows.Forms.Label();
      this.progress = new System.Windows.Forms.ProgressBar();
      ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
      this.SuspendLayout();
      // 
      // pbImage
      // 
      this.pbImage.Location = new System.Drawing.Point(12, 12);
      this.pbImage.Name = "pbImage";
      this.pbImage.Size = new System.Drawing.Size(48, 48);
      this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbImage.TabIndex = 0;
      this.pbImage.TabStop = false;
      // 
      // lblText
      // 
      this.lblText.Location = new System.Drawing.Point(70, 12);
      this.lblText.Name = "lblText";
      this.lblText.Size = new System.Drawing.Size(320, 30);
      this.lblText.TabIndex = 1;
      // 
      // lblProgress1
      // 
      this.lblProgress1.Location = new System.Drawing.Point(70, 45);
      this.lblProgress1.Name = "lblProgress1";
      this.lblProgress1.Size = new System.Drawing.Size(320, 15);
      this.lblProgress1.TabIndex = 2;
      // 
      // lblProgress2
      // 
      this.lblProgress2.Location = new System.Drawing.Point(70, 62);
      this.lblProgress2.Name = "lblProgress2";
      this.lblProgress2.Size = new System.Drawing.Size(320, 15);
      this.lblProgress2.TabIndex = 3;
      // 
      // progress
      // 
      this.progress.Location = new System.Drawing.Point(12, 84);
      this.progress.Name = "progress";
      this.progress.Size = new System.Drawing.Size(378, 12);
      this.progress.TabIndex = 4;
      // 
      // SplashScreen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(402, 108);
      this.ControlBox = false;
      this.Controls.Add(this.progress);
      this.Controls.Add(this.lblProgress2);
      this.Controls.Add(this.lblProgress1);
      this.Controls.Add(this.lblText);
      this.Controls.Add(this.pbImage);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "SplashScreen";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.TopMost = true;
      ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.PictureBox pbImage;
    private System.Windows.Forms.Label lblText;
    private System.Windows.Forms.Label lblProgress1;
    private System.Windows.Forms.Label lblProgress2;
    private System.Windows.Forms.ProgressBar progress;
  }
}
