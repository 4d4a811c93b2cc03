namespace Creator.view {
	partial class MainForm {
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
		
			base.Dispose(disposing);
		}
		
		#region Код, автоматически созданный конструктором форм Windows
		
		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.smiCreateStudy = new System.Windows.Forms.ToolStripMenuItem();
			this.smiOpenStudy = new System.Windows.Forms.ToolStripMenuItem();
			this.smiSaveStudy = new System.Windows.Forms.ToolStripMenuItem();
			this.smiCloseStudy = new System.Windows.Forms.ToolStripMenuItem();
			this.smiSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.smiExit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
			this.smiZipStudy = new System.Windows.Forms.ToolStripMenuItem();
			this.smiImport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.smiDocPhrases = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlText = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlRoles = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlVideo = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlTracker = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlFiles = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlAbc = new System.Windows.Forms.ToolStripMenuItem();
			this.smiPnlNotes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.smiAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.dlgOpenDir = new System.Windows.Forms.FolderBrowserDialog();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton4,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(912, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiCreateStudy,
            this.smiOpenStudy,
            this.smiSaveStudy,
            this.smiCloseStudy,
            this.smiSettings,
            this.smiExit});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(49, 22);
			this.toolStripDropDownButton1.Text = "Файл";
			// 
			// smiCreateStudy
			// 
			this.smiCreateStudy.Image = global::Creator.Properties.Resources._new;
			this.smiCreateStudy.Name = "smiCreateStudy";
			this.smiCreateStudy.Size = new System.Drawing.Size(177, 22);
			this.smiCreateStudy.Text = "Создать занятие";
			this.smiCreateStudy.Click += new System.EventHandler(this.smiCreateStudy_Click);
			// 
			// smiOpenStudy
			// 
			this.smiOpenStudy.Image = global::Creator.Properties.Resources.open;
			this.smiOpenStudy.Name = "smiOpenStudy";
			this.smiOpenStudy.Size = new System.Drawing.Size(177, 22);
			this.smiOpenStudy.Text = "Открыть занятие";
			this.smiOpenStudy.Click += new System.EventHandler(this.smiOpenStudy_Click);
			// 
			// smiSaveStudy
			// 
			this.smiSaveStudy.Image = global::Creator.Properties.Resources.save;
			this.smiSaveStudy.Name = "smiSaveStudy";
			this.smiSaveStudy.Size = new System.Drawing.Size(177, 22);
			this.smiSaveStudy.Text = "Сохранить занятие";
			this.smiSaveStudy.Click += new System.EventHandler(this.smiSaveStudy_Click);
			// 
			// smiCloseStudy
			// 
			this.smiCloseStudy.Image = global::Creator.Properties.Resources.close;
			this.smiCloseStudy.Name = "smiCloseStudy";
			this.smiCloseStudy.Size = new System.Drawing.Size(177, 22);
			this.smiCloseStudy.Text = "Закрыть занятие";
			this.smiCloseStudy.Click += new System.EventHandler(this.smiCloseStudy_Click);
			// 
			// smiSettings
			// 
			this.smiSettings.Image = global::Creator.Properties.Resources.gears;
			this.smiSettings.Name = "smiSettings";
			this.smiSettings.Size = new System.Drawing.Size(177, 22);
			this.smiSettings.Text = "Настройки";
			this.smiSettings.Click += new System.EventHandler(this.smiSettings_Click);
			// 
			// smiExit
			// 
			this.smiExit.Image = global::Creator.Properties.Resources.exit;
			this.smiExit.Name = "smiExit";
			this.smiExit.Size = new System.Drawing.Size(177, 22);
			this.smiExit.Text = "Выход";
			this.smiExit.Click += new System.EventHandler(this.smiExit_Click);
			// 
			// toolStripDropDownButton4
			// 
			this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiZipStudy,
            this.smiImport});
			this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
			this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
			this.toolStripDropDownButton4.Size = new System.Drawing.Size(64, 22);
			this.toolStripDropDownButton4.Text = "Занятие";
			// 
			// smiZipStudy
			// 
			this.smiZipStudy.Image = global::Creator.Properties.Resources.zip;
			this.smiZipStudy.Name = "smiZipStudy";
			this.smiZipStudy.Size = new System.Drawing.Size(193, 22);
			this.smiZipStudy.Text = "Создать zip файл";
			this.smiZipStudy.Click += new System.EventHandler(this.smiZipStudy_Click);
			// 
			// smiImport
			// 
			this.smiImport.Image = global::Creator.Properties.Resources.import;
			this.smiImport.Name = "smiImport";
			this.smiImport.Size = new System.Drawing.Size(193, 22);
			this.smiImport.Text = "Импортировать текст";
			this.smiImport.Click += new System.EventHandler(this.smiImport_Click);
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiDocPhrases,
            this.smiPnlText,
            this.smiPnlRoles,
            this.smiPnlVideo,
            this.smiPnlTracker,
            this.smiPnlFiles,
            this.smiPnlInfo,
            this.smiPnlAbc,
            this.smiPnlNotes});
			this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(85, 22);
			this.toolStripDropDownButton2.Text = "Вид.Панели";
			// 
			// smiDocPhrases
			// 
			this.smiDocPhrases.Image = global::Creator.Properties.Resources.text;
			this.smiDocPhrases.Name = "smiDocPhrases";
			this.smiDocPhrases.Size = new System.Drawing.Size(121, 22);
			this.smiDocPhrases.Tag = "DocPhrases";
			this.smiDocPhrases.Text = "Фразы";
			this.smiDocPhrases.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlText
			// 
			this.smiPnlText.Image = global::Creator.Properties.Resources.word;
			this.smiPnlText.Name = "smiPnlText";
			this.smiPnlText.Size = new System.Drawing.Size(121, 22);
			this.smiPnlText.Tag = "PnlText";
			this.smiPnlText.Text = "Текст";
			this.smiPnlText.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlRoles
			// 
			this.smiPnlRoles.Image = global::Creator.Properties.Resources.people;
			this.smiPnlRoles.Name = "smiPnlRoles";
			this.smiPnlRoles.Size = new System.Drawing.Size(121, 22);
			this.smiPnlRoles.Tag = "PnlRoles";
			this.smiPnlRoles.Text = "Роли";
			this.smiPnlRoles.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlVideo
			// 
			this.smiPnlVideo.Image = global::Creator.Properties.Resources.video;
			this.smiPnlVideo.Name = "smiPnlVideo";
			this.smiPnlVideo.Size = new System.Drawing.Size(121, 22);
			this.smiPnlVideo.Tag = "PnlVideo";
			this.smiPnlVideo.Text = "Видео";
			this.smiPnlVideo.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlTracker
			// 
			this.smiPnlTracker.Image = global::Creator.Properties.Resources.track;
			this.smiPnlTracker.Name = "smiPnlTracker";
			this.smiPnlTracker.Size = new System.Drawing.Size(121, 22);
			this.smiPnlTracker.Tag = "PnlTracker";
			this.smiPnlTracker.Text = "Трэкер";
			this.smiPnlTracker.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlFiles
			// 
			this.smiPnlFiles.Image = global::Creator.Properties.Resources.files;
			this.smiPnlFiles.Name = "smiPnlFiles";
			this.smiPnlFiles.Size = new System.Drawing.Size(121, 22);
			this.smiPnlFiles.Tag = "PnlFiles";
			this.smiPnlFiles.Text = "Файлы";
			this.smiPnlFiles.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlInfo
			// 
			this.smiPnlInfo.Image = global::Creator.Properties.Resources.list;
			this.smiPnlInfo.Name = "smiPnlInfo";
			this.smiPnlInfo.Size = new System.Drawing.Size(121, 22);
			this.smiPnlInfo.Tag = "PnlInfo";
			this.smiPnlInfo.Text = "Инфо";
			this.smiPnlInfo.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlAbc
			// 
			this.smiPnlAbc.Image = global::Creator.Properties.Resources.abc;
			this.smiPnlAbc.Name = "smiPnlAbc";
			this.smiPnlAbc.Size = new System.Drawing.Size(121, 22);
			this.smiPnlAbc.Tag = "PnlAbc";
			this.smiPnlAbc.Text = "Словарь";
			this.smiPnlAbc.Click += new System.EventHandler(this.smiView_Click);
			// 
			// smiPnlNotes
			// 
			this.smiPnlNotes.Image = global::Creator.Properties.Resources.notes16;
			this.smiPnlNotes.Name = "smiPnlNotes";
			this.smiPnlNotes.Size = new System.Drawing.Size(121, 22);
			this.smiPnlNotes.Tag = "PnlNotes";
			this.smiPnlNotes.Text = "Заметки";
			this.smiPnlNotes.Click += new System.EventHandler(this.smiView_Click);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAbout});
			this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(69, 22);
			this.toolStripDropDownButton3.Text = "Помощь";
			// 
			// smiAbout
			// 
			this.smiAbout.Image = global::Creator.Properties.Resources.help;
			this.smiAbout.Name = "smiAbout";
			this.smiAbout.Size = new System.Drawing.Size(149, 22);
			this.smiAbout.Text = "О программе";
			this.smiAbout.Click += new System.EventHandler(this.smiAbout_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 344);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "English SynoNia Creator";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
			this.Controls.SetChildIndex(this.toolStrip1, 0);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem smiSettings;
		private System.Windows.Forms.ToolStripMenuItem smiExit;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
		private System.Windows.Forms.ToolStripMenuItem smiDocPhrases;
		private System.Windows.Forms.ToolStripMenuItem smiPnlRoles;
		private System.Windows.Forms.ToolStripMenuItem smiPnlVideo;
		private System.Windows.Forms.ToolStripMenuItem smiPnlTracker;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.ToolStripMenuItem smiOpenStudy;
		private System.Windows.Forms.ToolStripMenuItem smiCloseStudy;
		private System.Windows.Forms.FolderBrowserDialog dlgOpenDir;
		private System.Windows.Forms.ToolStripMenuItem smiPnlFiles;
		private System.Windows.Forms.ToolStripMenuItem smiCreateStudy;
		private System.Windows.Forms.ToolStripMenuItem smiPnlInfo;
		private System.Windows.Forms.ToolStripMenuItem smiSaveStudy;
		private System.Windows.Forms.ToolStripMenuItem smiAbout;
		private System.Windows.Forms.ToolStripMenuItem smiPnlText;
		private System.Windows.Forms.ToolStripMenuItem smiZipStudy;
		private System.Windows.Forms.ToolStripMenuItem smiImport;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
		private System.Windows.Forms.ToolStripMenuItem smiPnlAbc;
		private System.Windows.Forms.ToolStripMenuItem smiPnlNotes;
	}
}
