namespace Creator.view {
    partial class PnlText {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlText));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbEng = new System.Windows.Forms.TextBox();
            this.tbPart = new System.Windows.Forms.TextBox();
            this.tbRus = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbRoles = new System.Windows.Forms.ComboBox();
            this.cbIgnore = new System.Windows.Forms.CheckBox();
            this.cbNotExactly = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbIndent = new System.Windows.Forms.ComboBox();
            this.btnOnline = new System.Windows.Forms.Button();
            this.cbJoinNext = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbEng, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbPart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbRus, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(552, 280);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tbEng
            // 
            this.tbEng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbEng.Enabled = false;
            this.tbEng.Location = new System.Drawing.Point(3, 29);
            this.tbEng.Multiline = true;
            this.tbEng.Name = "tbEng";
            this.tbEng.Size = new System.Drawing.Size(546, 121);
            this.tbEng.TabIndex = 0;
            this.tbEng.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEng_KeyDown);
            this.tbEng.Leave += new System.EventHandler(this.tbEng_Leave);
            // 
            // tbPart
            // 
            this.tbPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPart.Enabled = false;
            this.tbPart.Location = new System.Drawing.Point(3, 3);
            this.tbPart.Name = "tbPart";
            this.tbPart.Size = new System.Drawing.Size(546, 20);
            this.tbPart.TabIndex = 0;
            this.tbPart.Leave += new System.EventHandler(this.tbPart_Leave);
            // 
            // tbRus
            // 
            this.tbRus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRus.Location = new System.Drawing.Point(3, 156);
            this.tbRus.Multiline = true;
            this.tbRus.Name = "tbRus";
            this.tbRus.Size = new System.Drawing.Size(546, 121);
            this.tbRus.TabIndex = 1;
            this.tbRus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRus_KeyDown);
            this.tbRus.Leave += new System.EventHandler(this.tbRus_Leave);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cbRoles);
            this.flowLayoutPanel1.Controls.Add(this.cbIgnore);
            this.flowLayoutPanel1.Controls.Add(this.cbNotExactly);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.cbIndent);
            this.flowLayoutPanel1.Controls.Add(this.btnOnline);
            this.flowLayoutPanel1.Controls.Add(this.cbJoinNext);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 280);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(552, 56);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Роль";
            // 
            // cbRoles
            // 
            this.cbRoles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoles.Enabled = false;
            this.cbRoles.FormattingEnabled = true;
            this.cbRoles.Location = new System.Drawing.Point(41, 3);
            this.cbRoles.Name = "cbRoles";
            this.cbRoles.Size = new System.Drawing.Size(136, 21);
            this.cbRoles.TabIndex = 1;
            this.cbRoles.SelectedIndexChanged += new System.EventHandler(this.cbRoles_SelectedIndexChanged);
            // 
            // cbIgnore
            // 
            this.cbIgnore.AutoSize = true;
            this.cbIgnore.Location = new System.Drawing.Point(190, 6);
            this.cbIgnore.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.cbIgnore.Name = "cbIgnore";
            this.cbIgnore.Size = new System.Drawing.Size(86, 17);
            this.cbIgnore.TabIndex = 2;
            this.cbIgnore.Text = "Пропускать";
            this.cbIgnore.UseVisualStyleBackColor = true;
            this.cbIgnore.CheckedChanged += new System.EventHandler(this.cbIgnore_CheckedChanged);
            this.cbIgnore.Click += new System.EventHandler(this.cbIgnore_Click);
            // 
            // cbNotExactly
            // 
            this.cbNotExactly.AutoSize = true;
            this.cbNotExactly.Location = new System.Drawing.Point(289, 6);
            this.cbNotExactly.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.cbNotExactly.Name = "cbNotExactly";
            this.cbNotExactly.Size = new System.Drawing.Size(147, 17);
            this.cbNotExactly.TabIndex = 2;
            this.cbNotExactly.Text = "Не точно соответствует";
            this.cbNotExactly.UseVisualStyleBackColor = true;
            this.cbNotExactly.CheckedChanged += new System.EventHandler(this.cbNotExactly_CheckedChanged);
            this.cbNotExactly.Click += new System.EventHandler(this.cbNotExactly_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(442, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Отступ";
            // 
            // cbIndent
            // 
            this.cbIndent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIndent.Enabled = false;
            this.cbIndent.FormattingEnabled = true;
            this.cbIndent.Location = new System.Drawing.Point(3, 30);
            this.cbIndent.Name = "cbIndent";
            this.cbIndent.Size = new System.Drawing.Size(136, 21);
            this.cbIndent.TabIndex = 1;
            this.cbIndent.SelectedIndexChanged += new System.EventHandler(this.cbIndent_SelectedIndexChanged);
            // 
            // btnOnline
            // 
            this.btnOnline.Location = new System.Drawing.Point(145, 30);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(75, 23);
            this.btnOnline.TabIndex = 3;
            this.btnOnline.Text = "Online";
            this.btnOnline.UseVisualStyleBackColor = true;
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // cbJoinNext
            // 
            this.cbJoinNext.AutoSize = true;
            this.cbJoinNext.Location = new System.Drawing.Point(233, 33);
            this.cbJoinNext.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.cbJoinNext.Name = "cbJoinNext";
            this.cbJoinNext.Size = new System.Drawing.Size(156, 17);
            this.cbJoinNext.TabIndex = 2;
            this.cbJoinNext.Text = "Соединять со следующей";
            this.cbJoinNext.UseVisualStyleBackColor = true;
            this.cbJoinNext.Click += new System.EventHandler(this.cbJoinNext_Click);
            // 
            // PnlText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 336);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PnlText";
            this.Text = "Текст";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
