namespace Creator.view {
    partial class PnlRoles {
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
            this.olvRoles = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn2 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.sbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.sbtnDel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.olvRoles)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // olvRoles
            // 
            this.olvRoles.AllColumns.Add(this.olvColumn1);
            this.olvRoles.AllColumns.Add(this.olvColumn2);
            this.olvRoles.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.olvRoles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2});
            this.olvRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvRoles.FullRowSelect = true;
            this.olvRoles.HideSelection = false;
            this.olvRoles.Location = new System.Drawing.Point(0, 25);
            this.olvRoles.MultiSelect = false;
            this.olvRoles.Name = "olvRoles";
            this.olvRoles.Size = new System.Drawing.Size(384, 237);
            this.olvRoles.TabIndex = 1;
            this.olvRoles.UseCompatibleStateImageBehavior = false;
            this.olvRoles.View = System.Windows.Forms.View.Details;
            this.olvRoles.SelectionChanged += new System.EventHandler(this.olvRoles_SelectionChanged);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "OLVName";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "Роль";
            this.olvColumn1.Width = 120;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "OLVDescr";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.Text = "Описание";
            this.olvColumn2.Width = 200;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbtnAdd,
            this.sbtnDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(384, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // PnlRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.olvRoles);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PnlRoles";
            this.Text = "Роли";
            ((System.ComponentModel.ISupportInitialize)(this.olvRoles)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton sbtnAdd;
        private System.Windows.Forms.ToolStripButton sbtnDel;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        public BrightIdeasSoftware.ObjectListView olvRoles;
    }
}
