/*
 * Shows the dictionary's word count and last update time, and lets the user download the
 * dictionary again. SetValues fills both labels from the shared settings and user database. The
 * button runs the download behind a splash screen, records the update time only if it succeeds,
 * then refreshes the labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CsApp.view;
using Csgl.Ext;
using Lib.model.db;

namespace Lib.model
{
    public class AbcSettings : UserControl
    {
        private readonly Settings settings;
        private Label label2;
        private Label label1;
        private Button btnDownload;
        private Label lblAbcCnt;
        private Label lblAbcUpdate;
        private System.ComponentModel.IContainer components = null;

        public AbcSettings()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, and SetValues reads it.
            settings = Settings.settings_lib;
        }

        public void SetValues()
        {
            lblAbcUpdate.Text = settings.ABC_UPDATE.To_YYYYMMDD_HHMM();
            lblAbcCnt.Text = CAbcTrFam.CountFWord(Model.model.userDb.AbcTrFam).ToString(); // посчитаем только полные слова - основа+суффиксы+окончания
            // The label ends as "full (all)", for example "120 (350)".
            lblAbcCnt.Text += " (" + CAbcTrFam.CountAll(Model.model.userDb.AbcTrFam).ToString() + ")";
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreen.Start("Загрузка словаря с сайта", null, "Загрузка");
                Model.model.abc.DownloadAbc();
                // This is skipped if DownloadAbc throws, so the previous time stays.
                settings.ABC_UPDATE = DateTime.Now;
            }
            catch (Exception ex)
            {
                SplashScreen.Msg("Error: " + ex.ToString());
            }
            finally
            {
                // The splash screen closes on both success and error.
                SplashScreen.Progress1("Готово", true);
                SplashScreen.Stop();
            }
            // This runs after the try block, so the labels also refresh after a failed download.
            SetValues();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label2 = new Label();
            label1 = new Label();
            btnDownload = new Button();
            lblAbcCnt = new Label();
            lblAbcUpdate = new Label();
            SuspendLayout();
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(18, 36);
            label2.Name = "label2";
            label2.Size = new Size(126, 13);
            label2.TabIndex = 4;
            label2.Text = "Последнее обновление";
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(18, 14);
            label1.Name = "label1";
            label1.Size = new Size(64, 13);
            label1.TabIndex = 5;
            label1.Text = "Всего слов";
            // btnDownload
            btnDownload.FlatStyle = FlatStyle.Flat;
            btnDownload.Location = new Point(50, 66);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new Size(192, 23);
            btnDownload.TabIndex = 2;
            btnDownload.Text = "Обновить словарь с сайта";
            btnDownload.UseVisualStyleBackColor = true;
            btnDownload.Click += new EventHandler(btnDownload_Click);
            // lblAbcCnt
            lblAbcCnt.Location = new Point(171, 14);
            lblAbcCnt.Name = "lblAbcCnt";
            lblAbcCnt.Size = new Size(144, 13);
            lblAbcCnt.TabIndex = 5;
            lblAbcCnt.Text = "0";
            lblAbcCnt.TextAlign = ContentAlignment.TopRight;
            // lblAbcUpdate
            lblAbcUpdate.Location = new Point(171, 36);
            lblAbcUpdate.Name = "lblAbcUpdate";
            lblAbcUpdate.Size = new Size(144, 13);
            lblAbcUpdate.TabIndex = 4;
            lblAbcUpdate.Text = "-";
            lblAbcUpdate.TextAlign = ContentAlignment.TopRight;
            // AbcSettings
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lblAbcUpdate);
            Controls.Add(label2);
            Controls.Add(lblAbcCnt);
            Controls.Add(label1);
            Controls.Add(btnDownload);
            Name = "AbcSettings";
            Size = new Size(457, 116);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
