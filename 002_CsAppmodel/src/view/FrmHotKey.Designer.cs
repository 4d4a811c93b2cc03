namespace CsApp.view
{
  partial class FrmHotKey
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
      this.label1 = new System.Windows.Forms.Label();
      this.lblKey = new System.Windows.Forms.Label();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(200, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Нажмите клавишу (с Shift, Ctrl, Alt)";
      // 
      // lblKey
      // 
      this.lblKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKey.Location = new System.Drawing.Point(12, 34);
      this.lblKey.Name = "lblKey";
      this.lblKey.Size = new System.Drawing.Size(236, 20);
      this.lblKey.TabIndex = 1;
      this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Enabled = false;
      this.btnOk.Location = new System.Drawing.Point(92, 64);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 2;
      this.btnOk.TabStop = false;
      this.btnOk.Text = "OK";
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(173, 64);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.TabStop = false;
      this.btnCancel.Text = "Отмена";
      // 
      // FrmHotKey
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(260, 98);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.lblKey);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmHotKey";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Горячая клавиша";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHotKey_KeyDown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblKey;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
  }
}
