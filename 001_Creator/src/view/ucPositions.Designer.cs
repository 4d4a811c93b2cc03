namespace Creator.view
{
    partial class ucPositions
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
            this.sbEnd = new System.Windows.Forms.HScrollBar();
            this.sbStart = new System.Windows.Forms.HScrollBar();
            this.tbEnd = new System.Windows.Forms.TextBox();
            this.tbStart = new System.Windows.Forms.TextBox();
            this.rb = new System.Windows.Forms.RadioButton();
            this.llCopy = new System.Windows.Forms.LinkLabel();
            this.llCopyTimeToStart = new System.Windows.Forms.LinkLabel();
            this.llCopyTimeToEnd = new System.Windows.Forms.LinkLabel();
            this.llPlay = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // sbEnd
            // 
            this.sbEnd.Location = new System.Drawing.Point(58, 49);
            this.sbEnd.Maximum = 100000;
            this.sbEnd.Name = "sbEnd";
            this.sbEnd.Size = new System.Drawing.Size(32, 20);
            this.sbEnd.TabIndex = 173;
            this.sbEnd.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbEnd_Scroll);
            this.sbEnd.ValueChanged += new System.EventHandler(this.sbEnd_ValueChanged);
            // 
            // sbStart
            // 
            this.sbStart.Location = new System.Drawing.Point(58, 26);
            this.sbStart.Maximum = 100000;
            this.sbStart.Name = "sbStart";
            this.sbStart.Size = new System.Drawing.Size(32, 20);
            this.sbStart.TabIndex = 174;
            this.sbStart.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sbStart_Scroll);
            this.sbStart.ValueChanged += new System.EventHandler(this.sbStart_ValueChanged);
            // 
            // tbEnd
            // 
            this.tbEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEnd.Location = new System.Drawing.Point(3, 49);
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.ReadOnly = true;
            this.tbEnd.Size = new System.Drawing.Size(52, 20);
            this.tbEnd.TabIndex = 171;
            this.tbEnd.Text = "00:00.0";
            // 
            // tbStart
            // 
            this.tbStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStart.Location = new System.Drawing.Point(3, 26);
            this.tbStart.Name = "tbStart";
            this.tbStart.ReadOnly = true;
            this.tbStart.Size = new System.Drawing.Size(52, 20);
            this.tbStart.TabIndex = 172;
            this.tbStart.Text = "00:00.0";
            // 
            // rb
            // 
            this.rb.Location = new System.Drawing.Point(3, 3);
            this.rb.Name = "rb";
            this.rb.Size = new System.Drawing.Size(96, 17);
            this.rb.TabIndex = 170;
            this.rb.Text = "Slow";
            this.rb.UseVisualStyleBackColor = true;
            this.rb.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // llCopy
            // 
            this.llCopy.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llCopy.Location = new System.Drawing.Point(46, 97);
            this.llCopy.Name = "llCopy";
            this.llCopy.Size = new System.Drawing.Size(53, 13);
            this.llCopy.TabIndex = 168;
            this.llCopy.TabStop = true;
            this.llCopy.Text = "from eng";
            this.llCopy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llCopy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCopy_LinkClicked);
            // 
            // llCopyTimeToStart
            // 
            this.llCopyTimeToStart.AutoSize = true;
            this.llCopyTimeToStart.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llCopyTimeToStart.Location = new System.Drawing.Point(3, 73);
            this.llCopyTimeToStart.Name = "llCopyTimeToStart";
            this.llCopyTimeToStart.Size = new System.Drawing.Size(39, 13);
            this.llCopyTimeToStart.TabIndex = 169;
            this.llCopyTimeToStart.TabStop = true;
            this.llCopyTimeToStart.Text = "to start";
            this.llCopyTimeToStart.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llCopyTimeToStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCopyTimeToStart_LinkClicked);
            // 
            // llCopyTimeToEnd
            // 
            this.llCopyTimeToEnd.AutoSize = true;
            this.llCopyTimeToEnd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llCopyTimeToEnd.Location = new System.Drawing.Point(46, 72);
            this.llCopyTimeToEnd.Name = "llCopyTimeToEnd";
            this.llCopyTimeToEnd.Size = new System.Drawing.Size(37, 13);
            this.llCopyTimeToEnd.TabIndex = 166;
            this.llCopyTimeToEnd.TabStop = true;
            this.llCopyTimeToEnd.Text = "to end";
            this.llCopyTimeToEnd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llCopyTimeToEnd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCopyTimeToEnd_LinkClicked);
            // 
            // llPlay
            // 
            this.llPlay.AutoSize = true;
            this.llPlay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPlay.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlay.Location = new System.Drawing.Point(0, 96);
            this.llPlay.Name = "llPlay";
            this.llPlay.Size = new System.Drawing.Size(40, 14);
            this.llPlay.TabIndex = 167;
            this.llPlay.TabStop = true;
            this.llPlay.Text = "► part";
            this.llPlay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlay_LinkClicked);
            // 
            // ucPositions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sbEnd);
            this.Controls.Add(this.sbStart);
            this.Controls.Add(this.tbEnd);
            this.Controls.Add(this.tbStart);
            this.Controls.Add(this.rb);
            this.Controls.Add(this.llCopy);
            this.Controls.Add(this.llCopyTimeToStart);
            this.Controls.Add(this.llCopyTimeToEnd);
            this.Controls.Add(this.llPlay);
            this.Name = "ucPositions";
            this.Size = new System.Drawing.Size(109, 127);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.HScrollBar sbEnd;
        private System.Windows.Forms.HScrollBar sbStart;
        private System.Windows.Forms.TextBox tbEnd;
        private System.Windows.Forms.TextBox tbStart;
        private System.Windows.Forms.RadioButton rb;
        private System.Windows.Forms.LinkLabel llCopy;
        private System.Windows.Forms.LinkLabel llPlay;
        public System.Windows.Forms.LinkLabel llCopyTimeToStart;
        public System.Windows.Forms.LinkLabel llCopyTimeToEnd;
    }
}
