namespace Creator.view {
    partial class PnlFiles {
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
            this.olvFiles = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn2 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cbType = new System.Windows.Forms.ToolStripComboBox();
            this.sbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.sbtnDel = new System.Windows.Forms.ToolStripButton();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.olvFiles)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // olvFiles
            // 
            this.olvFiles.AllColumns.Add(this.olvColumn1);
            this.olvFiles.AllColumns.Add(this.olvColumn2);
            this.olvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.olvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvFiles.FullRowSelect = true;
            this.olvFiles.HideSelection = false;
            this.olvFiles.Location = new System.Drawing.Point(0, 25);
            this.olvFiles.MultiSelect = false;
            this.olvFiles.Name = "olvFiles";
            this.olvFiles.Size = new System.Drawing.Size(384, 237);
            this.olvFiles.TabIndex = 1;
            this.olvFiles.UseCompatibleStateImageBehavior = false;
            this.olvFiles.View = System.Windows.Forms.View.Details;
            this.olvFiles.SelectionChanged += new System.EventHandler(this.olvFiles_SelectionChanged);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "OLVName";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "Файл";
            this.olvColumn1.Width = 150;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "OLVType";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.Text = "Тип";
            this.olvColumn2.Width = 80;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbType,
            this.sbtnAdd,
            this.sbtnDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(384, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(80, 25);
            this.cbType.ToolTipText = "Тип файла";
            // 
            // sbtnAdd
            // 
            this.sbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtnAdd.Image = global::Creator.Properties.Resources.edit_add_6768;
            this.sbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbtnAdd.Name = "sbtnAdd";
            this.sbtnAdd.Size = new System.Drawing.Size(23, 22);
            this.sbtnAdd.Text = "Добавить";
            this.sbtnAdd.Click += new System.EventHandler(this.sbtnAdd_Click);
            // 
            // sbtnDel
            // 
            this.sbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtnDel.Image = global::Creator.Properties.Resources.edit_remove_2311;
            this.sbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbtnDel.Name = "sbtnDel";
            this.sbtnDel.Size = new System.Drawing.Size(23, 22);
            this.sbtnDel.Text = "Удалить";
            this.sbtnDel.Click += new System.EventHandler(this.sbtnDel_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Title = "Файл занятия";
            // 
            // PnlFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.olvFiles);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PnlFiles";
            this.Text = "Файлы";
            ((System.ComponentModel.ISupportInitialize)(this.olvFiles)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox cbType;
        private System.Windows.Forms.ToolStripButton sbtnAdd;
        private System.Windows.Forms.ToolStripButton sbtnDel;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        public BrightIdeasSoftware.ObjectListView olvFiles;
    }
}
