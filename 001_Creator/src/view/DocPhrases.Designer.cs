namespace Creator.view
{
    partial class DocPhrases
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocPhrases));
            this.olvPhrases = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn12 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn2 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn13 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn3 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn4 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn5 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn6 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn7 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn8 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn9 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn10 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn11 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.sbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.sbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.smiSortByTime = new System.Windows.Forms.ToolStripMenuItem();
            this.smiTimeOffset = new System.Windows.Forms.ToolStripMenuItem();
            this.smiTimeCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.smiSplitPhrase = new System.Windows.Forms.ToolStripMenuItem();
            this.smiJoinPhrase = new System.Windows.Forms.ToolStripMenuItem();
            this.smiIndentOnce = new System.Windows.Forms.ToolStripMenuItem();
            this.smiIndentRole = new System.Windows.Forms.ToolStripMenuItem();
            this.Gap = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            ((System.ComponentModel.ISupportInitialize)(this.olvPhrases)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // olvPhrases
            // 
            this.olvPhrases.AllColumns.Add(this.olvColumn1);
            this.olvPhrases.AllColumns.Add(this.olvColumn12);
            this.olvPhrases.AllColumns.Add(this.olvColumn2);
            this.olvPhrases.AllColumns.Add(this.olvColumn13);
            this.olvPhrases.AllColumns.Add(this.olvColumn3);
            this.olvPhrases.AllColumns.Add(this.olvColumn4);
            this.olvPhrases.AllColumns.Add(this.olvColumn5);
            this.olvPhrases.AllColumns.Add(this.Gap);
            this.olvPhrases.AllColumns.Add(this.olvColumn6);
            this.olvPhrases.AllColumns.Add(this.olvColumn7);
            this.olvPhrases.AllColumns.Add(this.olvColumn8);
            this.olvPhrases.AllColumns.Add(this.olvColumn9);
            this.olvPhrases.AllColumns.Add(this.olvColumn10);
            this.olvPhrases.AllColumns.Add(this.olvColumn11);
            this.olvPhrases.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn12,
            this.olvColumn2,
            this.olvColumn13,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.Gap,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9,
            this.olvColumn10,
            this.olvColumn11});
            this.olvPhrases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPhrases.FullRowSelect = true;
            this.olvPhrases.HideSelection = false;
            this.olvPhrases.Location = new System.Drawing.Point(0, 25);
            this.olvPhrases.Name = "olvPhrases";
            this.olvPhrases.ShowGroups = false;
            this.olvPhrases.Size = new System.Drawing.Size(950, 351);
            this.olvPhrases.TabIndex = 1;
            this.olvPhrases.UseCompatibleStateImageBehavior = false;
            this.olvPhrases.View = System.Windows.Forms.View.Details;
            this.olvPhrases.SelectionChanged += new System.EventHandler(this.olvPhrases_SelectionChanged);
            this.olvPhrases.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvPhrases_KeyPress);
            this.olvPhrases.KeyUp += new System.Windows.Forms.KeyEventHandler(this.olvPhrases_KeyUp);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "OLVID";
            this.olvColumn1.CellPadding = null;
            this.olvColumn1.Text = "ID";
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "OLVNum";
            this.olvColumn12.CellPadding = null;
            this.olvColumn12.Text = "Num";
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "OLVRole";
            this.olvColumn2.CellPadding = null;
            this.olvColumn2.Text = "Role";
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "OLVIndent";
            this.olvColumn13.CellPadding = null;
            this.olvColumn13.Text = "Indent";
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "OLVName";
            this.olvColumn3.CellPadding = null;
            this.olvColumn3.Text = "Name";
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "OLVEngText";
            this.olvColumn4.CellPadding = null;
            this.olvColumn4.Text = "Eng";
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "OLVRusText";
            this.olvColumn5.CellPadding = null;
            this.olvColumn5.Text = "Rus";
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "OLVEngTime";
            this.olvColumn6.CellPadding = null;
            this.olvColumn6.Text = "EngTime";
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "OLVEngLen";
            this.olvColumn7.CellPadding = null;
            this.olvColumn7.Text = "EngLen";
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "OLVSlowTime";
            this.olvColumn8.CellPadding = null;
            this.olvColumn8.Text = "SlowTime";
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "OLVSlowLen";
            this.olvColumn9.CellPadding = null;
            this.olvColumn9.Text = "SlowLen";
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "OLVRusTime";
            this.olvColumn10.CellPadding = null;
            this.olvColumn10.Text = "RusTime";
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "OLVRusLen";
            this.olvColumn11.CellPadding = null;
            this.olvColumn11.Text = "RusLen";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbtnAdd,
            this.sbtnDel,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(950, 25);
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
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiSortByTime,
            this.smiTimeOffset,
            this.smiTimeCopy,
            this.smiSplitPhrase,
            this.smiJoinPhrase,
            this.smiIndentOnce,
            this.smiIndentRole});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(71, 22);
            this.toolStripDropDownButton1.Text = "Действия";
            // 
            // smiSortByTime
            // 
            this.smiSortByTime.Name = "smiSortByTime";
            this.smiSortByTime.Size = new System.Drawing.Size(329, 22);
            this.smiSortByTime.Text = "Отсортировать по времени";
            this.smiSortByTime.Click += new System.EventHandler(this.smiSortByTime_Click);
            // 
            // smiTimeOffset
            // 
            this.smiTimeOffset.Name = "smiTimeOffset";
            this.smiTimeOffset.Size = new System.Drawing.Size(329, 22);
            this.smiTimeOffset.Text = "Сместить время на...";
            this.smiTimeOffset.Click += new System.EventHandler(this.smiOffset_Click);
            // 
            // smiTimeCopy
            // 
            this.smiTimeCopy.Name = "smiTimeCopy";
            this.smiTimeCopy.Size = new System.Drawing.Size(329, 22);
            this.smiTimeCopy.Text = "Скопировать время...";
            this.smiTimeCopy.Click += new System.EventHandler(this.smiCopyTime_Click);
            // 
            // smiSplitPhrase
            // 
            this.smiSplitPhrase.Name = "smiSplitPhrase";
            this.smiSplitPhrase.Size = new System.Drawing.Size(329, 22);
            this.smiSplitPhrase.Text = "Разделить фразу";
            this.smiSplitPhrase.Click += new System.EventHandler(this.smiSplitPhrase_Click);
            // 
            // smiJoinPhrase
            // 
            this.smiJoinPhrase.Name = "smiJoinPhrase";
            this.smiJoinPhrase.Size = new System.Drawing.Size(329, 22);
            this.smiJoinPhrase.Text = "Соединить со следующей фразой";
            this.smiJoinPhrase.Click += new System.EventHandler(this.smiJoinPhrase_Click);
            // 
            // smiIndentOnce
            // 
            this.smiIndentOnce.Name = "smiIndentOnce";
            this.smiIndentOnce.Size = new System.Drawing.Size(329, 22);
            this.smiIndentOnce.Text = "Поставить всем одиночный отступ";
            this.smiIndentOnce.Click += new System.EventHandler(this.smiIndentOnce_Click);
            // 
            // smiIndentRole
            // 
            this.smiIndentRole.Name = "smiIndentRole";
            this.smiIndentRole.Size = new System.Drawing.Size(329, 22);
            this.smiIndentRole.Text = "Поставить одиночный отступ при смене роли";
            this.smiIndentRole.Click += new System.EventHandler(this.smiIndentRole_Click);
            // 
            // Gap
            // 
            this.Gap.AspectName = "OLVGap";
            this.Gap.CellPadding = null;
            this.Gap.Text = "Gap";
            // 
            // DocPhrases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 376);
            this.Controls.Add(this.olvPhrases);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Name = "DocPhrases";
            this.Text = "PnlPhrases";
            ((System.ComponentModel.ISupportInitialize)(this.olvPhrases)).EndInit();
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
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem smiSortByTime;
        private System.Windows.Forms.ToolStripMenuItem smiTimeOffset;
        private System.Windows.Forms.ToolStripMenuItem smiTimeCopy;
        private System.Windows.Forms.ToolStripMenuItem smiSplitPhrase;
        private System.Windows.Forms.ToolStripMenuItem smiIndentOnce;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private System.Windows.Forms.ToolStripMenuItem smiIndentRole;
        public BrightIdeasSoftware.ObjectListView olvPhrases;
        private System.Windows.Forms.ToolStripMenuItem smiJoinPhrase;
        private BrightIdeasSoftware.OLVColumn Gap;

    }
}
