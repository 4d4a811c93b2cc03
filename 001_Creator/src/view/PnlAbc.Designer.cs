namespace Creator.view {
    partial class PnlAbc {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tbAbc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbAbc
            // 
            this.tbAbc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAbc.Location = new System.Drawing.Point(0, 0);
            this.tbAbc.Multiline = true;
            this.tbAbc.Name = "tbAbc";
            this.tbAbc.ReadOnly = true;
            this.tbAbc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAbc.Size = new System.Drawing.Size(384, 262);
            this.tbAbc.TabIndex = 0;
            // 
            // PnlAbc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.tbAbc);
            this.Name = "PnlAbc";
            this.Text = "Словарь";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox tbAbc;
    }
}
