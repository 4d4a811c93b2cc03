namespace Creator.view
{
    partial class FrmSettings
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
            this.cbNextRec = new System.Windows.Forms.CheckBox();
            this.llCopyEnd = new System.Windows.Forms.LinkLabel();
            this.llCopyStart = new System.Windows.Forms.LinkLabel();
            this.cbCopyStart = new System.Windows.Forms.CheckBox();
            this.llNextRec = new System.Windows.Forms.LinkLabel();
            this.cbCopyEnd = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbS1 = new System.Windows.Forms.CheckBox();
            this.llS2m = new System.Windows.Forms.LinkLabel();
            this.cbS1m = new System.Windows.Forms.CheckBox();
            this.llS1m = new System.Windows.Forms.LinkLabel();
            this.llS1 = new System.Windows.Forms.LinkLabel();
            this.cbS2m = new System.Windows.Forms.CheckBox();
            this.cbS2 = new System.Windows.Forms.CheckBox();
            this.llS2 = new System.Windows.Forms.LinkLabel();
            this.cbE1 = new System.Windows.Forms.CheckBox();
            this.cbE2 = new System.Windows.Forms.CheckBox();
            this.llE2m = new System.Windows.Forms.LinkLabel();
            this.cbE1m = new System.Windows.Forms.CheckBox();
            this.llE1m = new System.Windows.Forms.LinkLabel();
            this.llE1 = new System.Windows.Forms.LinkLabel();
            this.llE2 = new System.Windows.Forms.LinkLabel();
            this.cbE2m = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPlay = new System.Windows.Forms.CheckBox();
            this.llPlay = new System.Windows.Forms.LinkLabel();
            this.cbPlayPart = new System.Windows.Forms.CheckBox();
            this.llPlayPart = new System.Windows.Forms.LinkLabel();
            this.cbCopyNextCopy = new System.Windows.Forms.CheckBox();
            this.llCopyNextCopy = new System.Windows.Forms.LinkLabel();
            this.cbBackRec = new System.Windows.Forms.CheckBox();
            this.llBackRec = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.llBackSec = new System.Windows.Forms.LinkLabel();
            this.cbBackSec = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tbYandexKey = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.llCopyEndStop = new System.Windows.Forms.LinkLabel();
            this.cbCopyEndStop = new System.Windows.Forms.CheckBox();
            this.abcSettings1 = new Lib.model.AbcSettings();
            this.llJoinNext = new System.Windows.Forms.LinkLabel();
            this.cbJoinNext = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            //
            // cbNextRec
            //
            this.cbNextRec.AutoCheck = false;
            this.cbNextRec.AutoSize = true;
            this.cbNextRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNextRec.Location = new System.Drawing.Point(34, 23);
            this.cbNextRec.Name = "cbNextRec";
            this.cbNextRec.Size = new System.Drawing.Size(175, 17);
            this.cbNextRec.TabIndex = 53;
            this.cbNextRec.Text = "Перейти к следующей записи";
            this.cbNextRec.UseVisualStyleBackColor = true;
            //
            // llCopyEnd
            //
            this.llCopyEnd.AutoSize = true;
            this.llCopyEnd.Location = new System.Drawing.Point(284, 71);
            this.llCopyEnd.Name = "llCopyEnd";
            this.llCopyEnd.Size = new System.Drawing.Size(68, 13);
            this.llCopyEnd.TabIndex = 56;
            this.llCopyEnd.TabStop = true;
            this.llCopyEnd.Text = "Определить";
            //
            // llCopyStart
            //
            this.llCopyStart.AutoSize = true;
            this.llCopyStart.Location = new System.Drawing.Point(284, 48);
            this.llCopyStart.Name = "llCopyStart";
            this.llCopyStart.Size = new System.Drawing.Size(68, 13);
            this.llCopyStart.TabIndex = 57;
            this.llCopyStart.TabStop = true;
            this.llCopyStart.Text = "Определить";
            //
            // cbCopyStart
            //
            this.cbCopyStart.AutoCheck = false;
            this.cbCopyStart.AutoSize = true;
            this.cbCopyStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCopyStart.Location = new System.Drawing.Point(34, 46);
            this.cbCopyStart.Name = "cbCopyStart";
            this.cbCopyStart.Size = new System.Drawing.Size(171, 17);
            this.cbCopyStart.TabIndex = 54;
            this.cbCopyStart.Text = "Скопировать время в начало";
            this.cbCopyStart.UseVisualStyleBackColor = true;
            //
            // llNextRec
            //
            this.llNextRec.AutoSize = true;
            this.llNextRec.Location = new System.Drawing.Point(284, 25);
            this.llNextRec.Name = "llNextRec";
            this.llNextRec.Size = new System.Drawing.Size(68, 13);
            this.llNextRec.TabIndex = 58;
            this.llNextRec.TabStop = true;
            this.llNextRec.Text = "Определить";
            //
            // cbCopyEnd
            //
            this.cbCopyEnd.AutoCheck = false;
            this.cbCopyEnd.AutoSize = true;
            this.cbCopyEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCopyEnd.Location = new System.Drawing.Point(34, 69);
            this.cbCopyEnd.Name = "cbCopyEnd";
            this.cbCopyEnd.Size = new System.Drawing.Size(166, 17);
            this.cbCopyEnd.TabIndex = 55;
            this.cbCopyEnd.Text = "Скопировать время в конец";
            this.cbCopyEnd.UseVisualStyleBackColor = true;
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(87, 403);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(256, 23);
            this.btnClose.TabIndex = 60;
            this.btnClose.Text = "Сохранить и Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // cbS1
            //
            this.cbS1.AutoCheck = false;
            this.cbS1.AutoSize = true;
            this.cbS1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbS1.Location = new System.Drawing.Point(30, 95);
            this.cbS1.Name = "cbS1";
            this.cbS1.Size = new System.Drawing.Size(74, 17);
            this.cbS1.TabIndex = 55;
            this.cbS1.Text = "на 0.1 сек";
            this.cbS1.UseVisualStyleBackColor = true;
            //
            // llS2m
            //
            this.llS2m.AutoSize = true;
            this.llS2m.Location = new System.Drawing.Point(280, 51);
            this.llS2m.Name = "llS2m";
            this.llS2m.Size = new System.Drawing.Size(68, 13);
            this.llS2m.TabIndex = 58;
            this.llS2m.TabStop = true;
            this.llS2m.Text = "Определить";
            //
            // cbS1m
            //
            this.cbS1m.AutoCheck = false;
            this.cbS1m.AutoSize = true;
            this.cbS1m.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbS1m.Location = new System.Drawing.Point(30, 72);
            this.cbS1m.Name = "cbS1m";
            this.cbS1m.Size = new System.Drawing.Size(77, 17);
            this.cbS1m.TabIndex = 54;
            this.cbS1m.Text = "на -0.1 сек";
            this.cbS1m.UseVisualStyleBackColor = true;
            //
            // llS1m
            //
            this.llS1m.AutoSize = true;
            this.llS1m.Location = new System.Drawing.Point(280, 74);
            this.llS1m.Name = "llS1m";
            this.llS1m.Size = new System.Drawing.Size(68, 13);
            this.llS1m.TabIndex = 57;
            this.llS1m.TabStop = true;
            this.llS1m.Text = "Определить";
            //
            // llS1
            //
            this.llS1.AutoSize = true;
            this.llS1.Location = new System.Drawing.Point(280, 97);
            this.llS1.Name = "llS1";
            this.llS1.Size = new System.Drawing.Size(68, 13);
            this.llS1.TabIndex = 56;
            this.llS1.TabStop = true;
            this.llS1.Text = "Определить";
            //
            // cbS2m
            //
            this.cbS2m.AutoCheck = false;
            this.cbS2m.AutoSize = true;
            this.cbS2m.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbS2m.Location = new System.Drawing.Point(30, 49);
            this.cbS2m.Name = "cbS2m";
            this.cbS2m.Size = new System.Drawing.Size(77, 17);
            this.cbS2m.TabIndex = 53;
            this.cbS2m.Text = "на -0.2 сек";
            this.cbS2m.UseVisualStyleBackColor = true;
            //
            // cbS2
            //
            this.cbS2.AutoCheck = false;
            this.cbS2.AutoSize = true;
            this.cbS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbS2.Location = new System.Drawing.Point(30, 118);
            this.cbS2.Name = "cbS2";
            this.cbS2.Size = new System.Drawing.Size(74, 17);
            this.cbS2.TabIndex = 55;
            this.cbS2.Text = "на 0.2 сек";
            this.cbS2.UseVisualStyleBackColor = true;
            //
            // llS2
            //
            this.llS2.AutoSize = true;
            this.llS2.Location = new System.Drawing.Point(280, 120);
            this.llS2.Name = "llS2";
            this.llS2.Size = new System.Drawing.Size(68, 13);
            this.llS2.TabIndex = 56;
            this.llS2.TabStop = true;
            this.llS2.Text = "Определить";
            //
            // cbE1
            //
            this.cbE1.AutoCheck = false;
            this.cbE1.AutoSize = true;
            this.cbE1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbE1.Location = new System.Drawing.Point(30, 229);
            this.cbE1.Name = "cbE1";
            this.cbE1.Size = new System.Drawing.Size(74, 17);
            this.cbE1.TabIndex = 55;
            this.cbE1.Text = "на 0.1 сек";
            this.cbE1.UseVisualStyleBackColor = true;
            //
            // cbE2
            //
            this.cbE2.AutoCheck = false;
            this.cbE2.AutoSize = true;
            this.cbE2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbE2.Location = new System.Drawing.Point(30, 252);
            this.cbE2.Name = "cbE2";
            this.cbE2.Size = new System.Drawing.Size(74, 17);
            this.cbE2.TabIndex = 55;
            this.cbE2.Text = "на 0.2 сек";
            this.cbE2.UseVisualStyleBackColor = true;
            //
            // llE2m
            //
            this.llE2m.AutoSize = true;
            this.llE2m.Location = new System.Drawing.Point(280, 185);
            this.llE2m.Name = "llE2m";
            this.llE2m.Size = new System.Drawing.Size(68, 13);
            this.llE2m.TabIndex = 58;
            this.llE2m.TabStop = true;
            this.llE2m.Text = "Определить";
            //
            // cbE1m
            //
            this.cbE1m.AutoCheck = false;
            this.cbE1m.AutoSize = true;
            this.cbE1m.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbE1m.Location = new System.Drawing.Point(30, 206);
            this.cbE1m.Name = "cbE1m";
            this.cbE1m.Size = new System.Drawing.Size(77, 17);
            this.cbE1m.TabIndex = 54;
            this.cbE1m.Text = "на -0.1 сек";
            this.cbE1m.UseVisualStyleBackColor = true;
            //
            // llE1m
            //
            this.llE1m.AutoSize = true;
            this.llE1m.Location = new System.Drawing.Point(280, 208);
            this.llE1m.Name = "llE1m";
            this.llE1m.Size = new System.Drawing.Size(68, 13);
            this.llE1m.TabIndex = 57;
            this.llE1m.TabStop = true;
            this.llE1m.Text = "Определить";
            //
            // llE1
            //
            this.llE1.AutoSize = true;
            this.llE1.Location = new System.Drawing.Point(280, 231);
            this.llE1.Name = "llE1";
            this.llE1.Size = new System.Drawing.Size(68, 13);
            this.llE1.TabIndex = 56;
            this.llE1.TabStop = true;
            this.llE1.Text = "Определить";
            //
            // llE2
            //
            this.llE2.AutoSize = true;
            this.llE2.Location = new System.Drawing.Point(280, 254);
            this.llE2.Name = "llE2";
            this.llE2.Size = new System.Drawing.Size(68, 13);
            this.llE2.TabIndex = 56;
            this.llE2.TabStop = true;
            this.llE2.Text = "Определить";
            //
            // cbE2m
            //
            this.cbE2m.AutoCheck = false;
            this.cbE2m.AutoSize = true;
            this.cbE2m.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbE2m.Location = new System.Drawing.Point(30, 183);
            this.cbE2m.Name = "cbE2m";
            this.cbE2m.Size = new System.Drawing.Size(77, 17);
            this.cbE2m.TabIndex = 53;
            this.cbE2m.Text = "на -0.2 сек";
            this.cbE2m.UseVisualStyleBackColor = true;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Переместить начало записи и проиграть";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 13);
            this.label3.TabIndex = 61;
            this.label3.Text = "Переместить конец записи и проиграть";
            //
            // cbPlay
            //
            this.cbPlay.AutoCheck = false;
            this.cbPlay.AutoSize = true;
            this.cbPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPlay.Location = new System.Drawing.Point(34, 186);
            this.cbPlay.Name = "cbPlay";
            this.cbPlay.Size = new System.Drawing.Size(70, 17);
            this.cbPlay.TabIndex = 54;
            this.cbPlay.Text = "Play/Stop";
            this.cbPlay.UseVisualStyleBackColor = true;
            //
            // llPlay
            //
            this.llPlay.AutoSize = true;
            this.llPlay.Location = new System.Drawing.Point(284, 188);
            this.llPlay.Name = "llPlay";
            this.llPlay.Size = new System.Drawing.Size(68, 13);
            this.llPlay.TabIndex = 57;
            this.llPlay.TabStop = true;
            this.llPlay.Text = "Определить";
            //
            // cbPlayPart
            //
            this.cbPlayPart.AutoCheck = false;
            this.cbPlayPart.AutoSize = true;
            this.cbPlayPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPlayPart.Location = new System.Drawing.Point(34, 209);
            this.cbPlayPart.Name = "cbPlayPart";
            this.cbPlayPart.Size = new System.Drawing.Size(65, 17);
            this.cbPlayPart.TabIndex = 54;
            this.cbPlayPart.Text = "Play Part";
            this.cbPlayPart.UseVisualStyleBackColor = true;
            //
            // llPlayPart
            //
            this.llPlayPart.AutoSize = true;
            this.llPlayPart.Location = new System.Drawing.Point(284, 211);
            this.llPlayPart.Name = "llPlayPart";
            this.llPlayPart.Size = new System.Drawing.Size(68, 13);
            this.llPlayPart.TabIndex = 57;
            this.llPlayPart.TabStop = true;
            this.llPlayPart.Text = "Определить";
            //
            // cbCopyNextCopy
            //
            this.cbCopyNextCopy.AutoCheck = false;
            this.cbCopyNextCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCopyNextCopy.Location = new System.Drawing.Point(34, 92);
            this.cbCopyNextCopy.Name = "cbCopyNextCopy";
            this.cbCopyNextCopy.Size = new System.Drawing.Size(244, 44);
            this.cbCopyNextCopy.TabIndex = 55;
            this.cbCopyNextCopy.Text = "Комбинация: время в конец записи, переход к следующей записи, время в начало записи";
            this.cbCopyNextCopy.UseVisualStyleBackColor = true;
            //
            // llCopyNextCopy
            //
            this.llCopyNextCopy.AutoSize = true;
            this.llCopyNextCopy.Location = new System.Drawing.Point(284, 94);
            this.llCopyNextCopy.Name = "llCopyNextCopy";
            this.llCopyNextCopy.Size = new System.Drawing.Size(68, 13);
            this.llCopyNextCopy.TabIndex = 56;
            this.llCopyNextCopy.TabStop = true;
            this.llCopyNextCopy.Text = "Определить";
            //
            // cbBackRec
            //
            this.cbBackRec.AutoCheck = false;
            this.cbBackRec.AutoSize = true;
            this.cbBackRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBackRec.Location = new System.Drawing.Point(34, 232);
            this.cbBackRec.Name = "cbBackRec";
            this.cbBackRec.Size = new System.Drawing.Size(173, 17);
            this.cbBackRec.TabIndex = 54;
            this.cbBackRec.Text = "На одну запись трэкер назад";
            this.cbBackRec.UseVisualStyleBackColor = true;
            //
            // llBackRec
            //
            this.llBackRec.AutoSize = true;
            this.llBackRec.Location = new System.Drawing.Point(284, 234);
            this.llBackRec.Name = "llBackRec";
            this.llBackRec.Size = new System.Drawing.Size(68, 13);
            this.llBackRec.TabIndex = 57;
            this.llBackRec.TabStop = true;
            this.llBackRec.Text = "Определить";
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 373);
            this.tabControl1.TabIndex = 62;
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.llBackSec);
            this.tabPage1.Controls.Add(this.cbBackSec);
            this.tabPage1.Controls.Add(this.cbNextRec);
            this.tabPage1.Controls.Add(this.cbCopyEndStop);
            this.tabPage1.Controls.Add(this.cbCopyEnd);
            this.tabPage1.Controls.Add(this.cbCopyNextCopy);
            this.tabPage1.Controls.Add(this.llNextRec);
            this.tabPage1.Controls.Add(this.cbCopyStart);
            this.tabPage1.Controls.Add(this.cbPlay);
            this.tabPage1.Controls.Add(this.cbPlayPart);
            this.tabPage1.Controls.Add(this.cbJoinNext);
            this.tabPage1.Controls.Add(this.cbBackRec);
            this.tabPage1.Controls.Add(this.llCopyStart);
            this.tabPage1.Controls.Add(this.llPlay);
            this.tabPage1.Controls.Add(this.llPlayPart);
            this.tabPage1.Controls.Add(this.llJoinNext);
            this.tabPage1.Controls.Add(this.llCopyEndStop);
            this.tabPage1.Controls.Add(this.llBackRec);
            this.tabPage1.Controls.Add(this.llCopyEnd);
            this.tabPage1.Controls.Add(this.llCopyNextCopy);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(488, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Быстрые клавиши";
            //
            // llBackSec
            //
            this.llBackSec.AutoSize = true;
            this.llBackSec.Location = new System.Drawing.Point(284, 255);
            this.llBackSec.Name = "llBackSec";
            this.llBackSec.Size = new System.Drawing.Size(68, 13);
            this.llBackSec.TabIndex = 60;
            this.llBackSec.TabStop = true;
            this.llBackSec.Text = "Определить";
            //
            // cbBackSec
            //
            this.cbBackSec.AutoCheck = false;
            this.cbBackSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBackSec.Location = new System.Drawing.Point(34, 255);
            this.cbBackSec.Name = "cbBackSec";
            this.cbBackSec.Size = new System.Drawing.Size(244, 31);
            this.cbBackSec.TabIndex = 59;
            this.cbBackSec.Text = "Комбинация: на две секунды назад, обнуление времени у всего что правее";
            this.cbBackSec.UseVisualStyleBackColor = true;
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cbS1);
            this.tabPage2.Controls.Add(this.cbS2);
            this.tabPage2.Controls.Add(this.cbE1);
            this.tabPage2.Controls.Add(this.cbE2);
            this.tabPage2.Controls.Add(this.cbE2m);
            this.tabPage2.Controls.Add(this.llS2m);
            this.tabPage2.Controls.Add(this.llE2);
            this.tabPage2.Controls.Add(this.llE2m);
            this.tabPage2.Controls.Add(this.cbS2m);
            this.tabPage2.Controls.Add(this.cbS1m);
            this.tabPage2.Controls.Add(this.llE1);
            this.tabPage2.Controls.Add(this.cbE1m);
            this.tabPage2.Controls.Add(this.llS2);
            this.tabPage2.Controls.Add(this.llS1m);
            this.tabPage2.Controls.Add(this.llS1);
            this.tabPage2.Controls.Add(this.llE1m);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(488, 318);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Быстрые клавиши";
            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.tbYandexKey);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(488, 318);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Yandex";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Yandex Translate API Key";
            //
            // tbYandexKey
            //
            this.tbYandexKey.Location = new System.Drawing.Point(19, 45);
            this.tbYandexKey.Name = "tbYandexKey";
            this.tbYandexKey.Size = new System.Drawing.Size(356, 20);
            this.tbYandexKey.TabIndex = 0;
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.abcSettings1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(488, 318);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Словарь";
            //
            // llCopyEndStop
            //
            this.llCopyEndStop.AutoSize = true;
            this.llCopyEndStop.Location = new System.Drawing.Point(284, 144);
            this.llCopyEndStop.Name = "llCopyEndStop";
            this.llCopyEndStop.Size = new System.Drawing.Size(68, 13);
            this.llCopyEndStop.TabIndex = 56;
            this.llCopyEndStop.TabStop = true;
            this.llCopyEndStop.Text = "Определить";
            //
            // cbCopyEndStop
            //
            this.cbCopyEndStop.AutoCheck = false;
            this.cbCopyEndStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCopyEndStop.Location = new System.Drawing.Point(34, 142);
            this.cbCopyEndStop.Name = "cbCopyEndStop";
            this.cbCopyEndStop.Size = new System.Drawing.Size(244, 38);
            this.cbCopyEndStop.TabIndex = 55;
            this.cbCopyEndStop.Text = "Комбинация: Скопировать время в конец, остановить";
            this.cbCopyEndStop.UseVisualStyleBackColor = true;
            //
            // abcSettings1
            //
            this.abcSettings1.Location = new System.Drawing.Point(6, 6);
            this.abcSettings1.Name = "abcSettings1";
            this.abcSettings1.Size = new System.Drawing.Size(457, 259);
            this.abcSettings1.TabIndex = 0;
            //
            // llJoinNext
            //
            this.llJoinNext.AutoSize = true;
            this.llJoinNext.Location = new System.Drawing.Point(284, 294);
            this.llJoinNext.Name = "llJoinNext";
            this.llJoinNext.Size = new System.Drawing.Size(68, 13);
            this.llJoinNext.TabIndex = 57;
            this.llJoinNext.TabStop = true;
            this.llJoinNext.Text = "Определить";
            //
            // cbJoinNext
            //
            this.cbJoinNext.AutoCheck = false;
            this.cbJoinNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbJoinNext.Location = new System.Drawing.Point(34, 292);
            this.cbJoinNext.Name = "cbJoinNext";
            this.cbJoinNext.Size = new System.Drawing.Size(244, 34);
            this.cbJoinNext.TabIndex = 54;
            this.cbJoinNext.Text = "Поставить галку: соединяемая фраза со следующей";
            this.cbJoinNext.UseVisualStyleBackColor = true;
            //
            // FrmSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 459);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSettings";
            this.ShowInTaskbar = false;
            this.Text = "Настройки";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSettings_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox cbNextRec;
        private System.Windows.Forms.LinkLabel llCopyEnd;
        private System.Windows.Forms.LinkLabel llCopyStart;
        private System.Windows.Forms.CheckBox cbCopyStart;
        private System.Windows.Forms.LinkLabel llNextRec;
        private System.Windows.Forms.CheckBox cbCopyEnd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox cbS1;
        private System.Windows.Forms.LinkLabel llS2m;
        private System.Windows.Forms.CheckBox cbS1m;
        private System.Windows.Forms.LinkLabel llS1m;
        private System.Windows.Forms.LinkLabel llS1;
        private System.Windows.Forms.CheckBox cbS2m;
        private System.Windows.Forms.CheckBox cbS2;
        private System.Windows.Forms.LinkLabel llS2;
        private System.Windows.Forms.CheckBox cbE1;
        private System.Windows.Forms.CheckBox cbE2;
        private System.Windows.Forms.LinkLabel llE2m;
        private System.Windows.Forms.CheckBox cbE1m;
        private System.Windows.Forms.LinkLabel llE1m;
        private System.Windows.Forms.LinkLabel llE1;
        private System.Windows.Forms.LinkLabel llE2;
        private System.Windows.Forms.CheckBox cbE2m;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbPlay;
        private System.Windows.Forms.LinkLabel llPlay;
        private System.Windows.Forms.CheckBox cbPlayPart;
        private System.Windows.Forms.LinkLabel llPlayPart;
        private System.Windows.Forms.CheckBox cbCopyNextCopy;
        private System.Windows.Forms.LinkLabel llCopyNextCopy;
        private System.Windows.Forms.CheckBox cbBackRec;
        private System.Windows.Forms.LinkLabel llBackRec;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbYandexKey;
        private System.Windows.Forms.TabPage tabPage4;
        private Lib.model.AbcSettings abcSettings1;
        private System.Windows.Forms.LinkLabel llBackSec;
        private System.Windows.Forms.CheckBox cbBackSec;
        private System.Windows.Forms.CheckBox cbCopyEndStop;
        private System.Windows.Forms.LinkLabel llCopyEndStop;
        private System.Windows.Forms.CheckBox cbJoinNext;
        private System.Windows.Forms.LinkLabel llJoinNext;
    }
}
