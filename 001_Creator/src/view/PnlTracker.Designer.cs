namespace Creator.view
{
    partial class PnlTracker
    {
        /// <summary>
        /// Требуется переменная конструктора.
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlTracker));
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbFollow = new System.Windows.Forms.CheckBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.llPlayE01m = new System.Windows.Forms.LinkLabel();
            this.llPlayS01m = new System.Windows.Forms.LinkLabel();
            this.llPlayE02m = new System.Windows.Forms.LinkLabel();
            this.llPlayS02m = new System.Windows.Forms.LinkLabel();
            this.llPlayE05m = new System.Windows.Forms.LinkLabel();
            this.llPlayS05m = new System.Windows.Forms.LinkLabel();
            this.panelEnd = new System.Windows.Forms.Panel();
            this.llPlayE10m = new System.Windows.Forms.LinkLabel();
            this.llPlayS10m = new System.Windows.Forms.LinkLabel();
            this.llPlayE01 = new System.Windows.Forms.LinkLabel();
            this.panelStart = new System.Windows.Forms.Panel();
            this.llPlayS01 = new System.Windows.Forms.LinkLabel();
            this.llPlayE02 = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.llPlayS02 = new System.Windows.Forms.LinkLabel();
            this.llPlayE05 = new System.Windows.Forms.LinkLabel();
            this.llMoveEndPart = new System.Windows.Forms.LinkLabel();
            this.llPlayS05 = new System.Windows.Forms.LinkLabel();
            this.llPlayE10 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.llPlayS10 = new System.Windows.Forms.LinkLabel();
            this.llMove10 = new System.Windows.Forms.LinkLabel();
            this.llMoveBegin = new System.Windows.Forms.LinkLabel();
            this.lbLong = new System.Windows.Forms.Label();
            this.llPlay = new System.Windows.Forms.LinkLabel();
            this.llMove02 = new System.Windows.Forms.LinkLabel();
            this.llMove01 = new System.Windows.Forms.LinkLabel();
            this.llPlayPart = new System.Windows.Forms.LinkLabel();
            this.lbTime = new System.Windows.Forms.Label();
            this.llPlaySPart = new System.Windows.Forms.LinkLabel();
            this.llMove02m = new System.Windows.Forms.LinkLabel();
            this.llMove01m = new System.Windows.Forms.LinkLabel();
            this.llStop = new System.Windows.Forms.LinkLabel();
            this.llMove10m = new System.Windows.Forms.LinkLabel();
            this.llMoveStartPart = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucEng = new Creator.view.ucPositions();
            this.ucRus = new Creator.view.ucPositions();
            this.ucSlow = new Creator.view.ucPositions();
            this.pnlLine = new System.Windows.Forms.Panel();
            this.track = new System.Windows.Forms.TrackBar();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.track)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrStatus
            // 
            this.tmrStatus.Enabled = true;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 62);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(863, 331);
            this.flowLayoutPanel1.TabIndex = 97;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbFollow);
            this.panel1.Controls.Add(this.lbStatus);
            this.panel1.Controls.Add(this.llPlayE01m);
            this.panel1.Controls.Add(this.llPlayS01m);
            this.panel1.Controls.Add(this.llPlayE02m);
            this.panel1.Controls.Add(this.llPlayS02m);
            this.panel1.Controls.Add(this.llPlayE05m);
            this.panel1.Controls.Add(this.llPlayS05m);
            this.panel1.Controls.Add(this.panelEnd);
            this.panel1.Controls.Add(this.llPlayE10m);
            this.panel1.Controls.Add(this.llPlayS10m);
            this.panel1.Controls.Add(this.llPlayE01);
            this.panel1.Controls.Add(this.panelStart);
            this.panel1.Controls.Add(this.llPlayS01);
            this.panel1.Controls.Add(this.llPlayE02);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.llPlayS02);
            this.panel1.Controls.Add(this.llPlayE05);
            this.panel1.Controls.Add(this.llMoveEndPart);
            this.panel1.Controls.Add(this.llPlayS05);
            this.panel1.Controls.Add(this.llPlayE10);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.llPlayS10);
            this.panel1.Controls.Add(this.llMove10);
            this.panel1.Controls.Add(this.llMoveBegin);
            this.panel1.Controls.Add(this.lbLong);
            this.panel1.Controls.Add(this.llPlay);
            this.panel1.Controls.Add(this.llMove02);
            this.panel1.Controls.Add(this.llMove01);
            this.panel1.Controls.Add(this.llPlayPart);
            this.panel1.Controls.Add(this.lbTime);
            this.panel1.Controls.Add(this.llPlaySPart);
            this.panel1.Controls.Add(this.llMove02m);
            this.panel1.Controls.Add(this.llMove01m);
            this.panel1.Controls.Add(this.llStop);
            this.panel1.Controls.Add(this.llMove10m);
            this.panel1.Controls.Add(this.llMoveStartPart);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 130);
            this.panel1.TabIndex = 0;
            // 
            // cbFollow
            // 
            this.cbFollow.AutoSize = true;
            this.cbFollow.Checked = true;
            this.cbFollow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFollow.Location = new System.Drawing.Point(13, 60);
            this.cbFollow.Name = "cbFollow";
            this.cbFollow.Size = new System.Drawing.Size(94, 17);
            this.cbFollow.TabIndex = 94;
            this.cbFollow.Text = "Отслеживать";
            this.cbFollow.UseVisualStyleBackColor = true;
            // 
            // lbStatus
            // 
            this.lbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStatus.Location = new System.Drawing.Point(3, 0);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(59, 23);
            this.lbStatus.TabIndex = 58;
            this.lbStatus.Text = "STOP";
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llPlayE01m
            // 
            this.llPlayE01m.AutoSize = true;
            this.llPlayE01m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE01m.Location = new System.Drawing.Point(113, 141);
            this.llPlayE01m.Name = "llPlayE01m";
            this.llPlayE01m.Size = new System.Drawing.Size(33, 13);
            this.llPlayE01m.TabIndex = 51;
            this.llPlayE01m.TabStop = true;
            this.llPlayE01m.Tag = "-1";
            this.llPlayE01m.Text = "«0.1s";
            this.llPlayE01m.Visible = false;
            this.llPlayE01m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // llPlayS01m
            // 
            this.llPlayS01m.AutoSize = true;
            this.llPlayS01m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS01m.Location = new System.Drawing.Point(113, 117);
            this.llPlayS01m.Name = "llPlayS01m";
            this.llPlayS01m.Size = new System.Drawing.Size(33, 13);
            this.llPlayS01m.TabIndex = 51;
            this.llPlayS01m.TabStop = true;
            this.llPlayS01m.Tag = "-1";
            this.llPlayS01m.Text = "«0.1s";
            this.llPlayS01m.Visible = false;
            this.llPlayS01m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llPlayE02m
            // 
            this.llPlayE02m.AutoSize = true;
            this.llPlayE02m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE02m.Location = new System.Drawing.Point(74, 141);
            this.llPlayE02m.Name = "llPlayE02m";
            this.llPlayE02m.Size = new System.Drawing.Size(33, 13);
            this.llPlayE02m.TabIndex = 50;
            this.llPlayE02m.TabStop = true;
            this.llPlayE02m.Tag = "-2";
            this.llPlayE02m.Text = "«0.2s";
            this.llPlayE02m.Visible = false;
            this.llPlayE02m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // llPlayS02m
            // 
            this.llPlayS02m.AutoSize = true;
            this.llPlayS02m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS02m.Location = new System.Drawing.Point(74, 117);
            this.llPlayS02m.Name = "llPlayS02m";
            this.llPlayS02m.Size = new System.Drawing.Size(33, 13);
            this.llPlayS02m.TabIndex = 50;
            this.llPlayS02m.TabStop = true;
            this.llPlayS02m.Tag = "-2";
            this.llPlayS02m.Text = "«0.2s";
            this.llPlayS02m.Visible = false;
            this.llPlayS02m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llPlayE05m
            // 
            this.llPlayE05m.AutoSize = true;
            this.llPlayE05m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE05m.Location = new System.Drawing.Point(35, 141);
            this.llPlayE05m.Name = "llPlayE05m";
            this.llPlayE05m.Size = new System.Drawing.Size(33, 13);
            this.llPlayE05m.TabIndex = 48;
            this.llPlayE05m.TabStop = true;
            this.llPlayE05m.Tag = "-5";
            this.llPlayE05m.Text = "«0.5s";
            this.llPlayE05m.Visible = false;
            this.llPlayE05m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // llPlayS05m
            // 
            this.llPlayS05m.AutoSize = true;
            this.llPlayS05m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS05m.Location = new System.Drawing.Point(35, 117);
            this.llPlayS05m.Name = "llPlayS05m";
            this.llPlayS05m.Size = new System.Drawing.Size(33, 13);
            this.llPlayS05m.TabIndex = 48;
            this.llPlayS05m.TabStop = true;
            this.llPlayS05m.Tag = "-5";
            this.llPlayS05m.Text = "«0.5s";
            this.llPlayS05m.Visible = false;
            this.llPlayS05m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // panelEnd
            // 
            this.panelEnd.Location = new System.Drawing.Point(68, 21);
            this.panelEnd.Name = "panelEnd";
            this.panelEnd.Size = new System.Drawing.Size(76, 14);
            this.panelEnd.TabIndex = 75;
            // 
            // llPlayE10m
            // 
            this.llPlayE10m.AutoSize = true;
            this.llPlayE10m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE10m.Location = new System.Drawing.Point(9, 141);
            this.llPlayE10m.Name = "llPlayE10m";
            this.llPlayE10m.Size = new System.Drawing.Size(24, 13);
            this.llPlayE10m.TabIndex = 46;
            this.llPlayE10m.TabStop = true;
            this.llPlayE10m.Tag = "-10";
            this.llPlayE10m.Text = "«1s";
            this.llPlayE10m.Visible = false;
            this.llPlayE10m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // llPlayS10m
            // 
            this.llPlayS10m.AutoSize = true;
            this.llPlayS10m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS10m.Location = new System.Drawing.Point(9, 117);
            this.llPlayS10m.Name = "llPlayS10m";
            this.llPlayS10m.Size = new System.Drawing.Size(24, 13);
            this.llPlayS10m.TabIndex = 46;
            this.llPlayS10m.TabStop = true;
            this.llPlayS10m.Tag = "-10";
            this.llPlayS10m.Text = "«1s";
            this.llPlayS10m.Visible = false;
            this.llPlayS10m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llPlayE01
            // 
            this.llPlayE01.AutoSize = true;
            this.llPlayE01.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE01.Location = new System.Drawing.Point(152, 141);
            this.llPlayE01.Name = "llPlayE01";
            this.llPlayE01.Size = new System.Drawing.Size(33, 13);
            this.llPlayE01.TabIndex = 43;
            this.llPlayE01.TabStop = true;
            this.llPlayE01.Tag = "1";
            this.llPlayE01.Text = "0.1s»";
            this.llPlayE01.Visible = false;
            this.llPlayE01.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // panelStart
            // 
            this.panelStart.Location = new System.Drawing.Point(68, 3);
            this.panelStart.Name = "panelStart";
            this.panelStart.Size = new System.Drawing.Size(76, 13);
            this.panelStart.TabIndex = 76;
            // 
            // llPlayS01
            // 
            this.llPlayS01.AutoSize = true;
            this.llPlayS01.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS01.Location = new System.Drawing.Point(152, 117);
            this.llPlayS01.Name = "llPlayS01";
            this.llPlayS01.Size = new System.Drawing.Size(33, 13);
            this.llPlayS01.TabIndex = 43;
            this.llPlayS01.TabStop = true;
            this.llPlayS01.Tag = "1";
            this.llPlayS01.Text = "0.1s»";
            this.llPlayS01.Visible = false;
            this.llPlayS01.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llPlayE02
            // 
            this.llPlayE02.AutoSize = true;
            this.llPlayE02.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE02.Location = new System.Drawing.Point(191, 141);
            this.llPlayE02.Name = "llPlayE02";
            this.llPlayE02.Size = new System.Drawing.Size(33, 13);
            this.llPlayE02.TabIndex = 41;
            this.llPlayE02.TabStop = true;
            this.llPlayE02.Tag = "2";
            this.llPlayE02.Text = "0.2s»";
            this.llPlayE02.Visible = false;
            this.llPlayE02.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(150, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 23);
            this.label7.TabIndex = 61;
            this.label7.Text = "now";
            // 
            // llPlayS02
            // 
            this.llPlayS02.AutoSize = true;
            this.llPlayS02.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS02.Location = new System.Drawing.Point(191, 117);
            this.llPlayS02.Name = "llPlayS02";
            this.llPlayS02.Size = new System.Drawing.Size(33, 13);
            this.llPlayS02.TabIndex = 41;
            this.llPlayS02.TabStop = true;
            this.llPlayS02.Tag = "2";
            this.llPlayS02.Text = "0.2s»";
            this.llPlayS02.Visible = false;
            this.llPlayS02.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llPlayE05
            // 
            this.llPlayE05.AutoSize = true;
            this.llPlayE05.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE05.Location = new System.Drawing.Point(229, 141);
            this.llPlayE05.Name = "llPlayE05";
            this.llPlayE05.Size = new System.Drawing.Size(33, 13);
            this.llPlayE05.TabIndex = 39;
            this.llPlayE05.TabStop = true;
            this.llPlayE05.Tag = "5";
            this.llPlayE05.Text = "0.5s»";
            this.llPlayE05.Visible = false;
            this.llPlayE05.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // llMoveEndPart
            // 
            this.llMoveEndPart.AutoSize = true;
            this.llMoveEndPart.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMoveEndPart.Location = new System.Drawing.Point(200, 60);
            this.llMoveEndPart.Name = "llMoveEndPart";
            this.llMoveEndPart.Size = new System.Drawing.Size(31, 13);
            this.llMoveEndPart.TabIndex = 89;
            this.llMoveEndPart.TabStop = true;
            this.llMoveEndPart.Text = "part»";
            this.llMoveEndPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMoveEndPart_LinkClicked);
            // 
            // llPlayS05
            // 
            this.llPlayS05.AutoSize = true;
            this.llPlayS05.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS05.Location = new System.Drawing.Point(229, 117);
            this.llPlayS05.Name = "llPlayS05";
            this.llPlayS05.Size = new System.Drawing.Size(33, 13);
            this.llPlayS05.TabIndex = 39;
            this.llPlayS05.TabStop = true;
            this.llPlayS05.Tag = "5";
            this.llPlayS05.Text = "0.5s»";
            this.llPlayS05.Visible = false;
            this.llPlayS05.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llPlayE10
            // 
            this.llPlayE10.AutoSize = true;
            this.llPlayE10.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayE10.Location = new System.Drawing.Point(265, 141);
            this.llPlayE10.Name = "llPlayE10";
            this.llPlayE10.Size = new System.Drawing.Size(24, 13);
            this.llPlayE10.TabIndex = 37;
            this.llPlayE10.TabStop = true;
            this.llPlayE10.Tag = "10";
            this.llPlayE10.Text = "1s»";
            this.llPlayE10.Visible = false;
            this.llPlayE10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedEnd_LinkClicked);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(150, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 23);
            this.label3.TabIndex = 62;
            this.label3.Text = "length";
            // 
            // llPlayS10
            // 
            this.llPlayS10.AutoSize = true;
            this.llPlayS10.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayS10.Location = new System.Drawing.Point(265, 117);
            this.llPlayS10.Name = "llPlayS10";
            this.llPlayS10.Size = new System.Drawing.Size(24, 13);
            this.llPlayS10.TabIndex = 37;
            this.llPlayS10.TabStop = true;
            this.llPlayS10.Tag = "10";
            this.llPlayS10.Text = "1s»";
            this.llPlayS10.Visible = false;
            this.llPlayS10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayModifedStart_LinkClicked);
            // 
            // llMove10
            // 
            this.llMove10.AutoSize = true;
            this.llMove10.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMove10.Location = new System.Drawing.Point(225, 104);
            this.llMove10.Name = "llMove10";
            this.llMove10.Size = new System.Drawing.Size(24, 13);
            this.llMove10.TabIndex = 86;
            this.llMove10.TabStop = true;
            this.llMove10.Tag = "10";
            this.llMove10.Text = "1s»";
            this.llMove10.Visible = false;
            // 
            // llMoveBegin
            // 
            this.llMoveBegin.AutoSize = true;
            this.llMoveBegin.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMoveBegin.Location = new System.Drawing.Point(200, 40);
            this.llMoveBegin.Name = "llMoveBegin";
            this.llMoveBegin.Size = new System.Drawing.Size(19, 13);
            this.llMoveBegin.TabIndex = 78;
            this.llMoveBegin.TabStop = true;
            this.llMoveBegin.Text = "««";
            this.llMoveBegin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMoveBegin_LinkClicked);
            // 
            // lbLong
            // 
            this.lbLong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbLong.Location = new System.Drawing.Point(191, -3);
            this.lbLong.Name = "lbLong";
            this.lbLong.Size = new System.Drawing.Size(62, 23);
            this.lbLong.TabIndex = 60;
            this.lbLong.Text = "00:00.0";
            this.lbLong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llPlay
            // 
            this.llPlay.AutoSize = true;
            this.llPlay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llPlay.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlay.Location = new System.Drawing.Point(9, 41);
            this.llPlay.Name = "llPlay";
            this.llPlay.Size = new System.Drawing.Size(30, 14);
            this.llPlay.TabIndex = 79;
            this.llPlay.TabStop = true;
            this.llPlay.Text = "  ►  ";
            this.llPlay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlay_LinkClicked);
            // 
            // llMove02
            // 
            this.llMove02.AutoSize = true;
            this.llMove02.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMove02.Location = new System.Drawing.Point(186, 104);
            this.llMove02.Name = "llMove02";
            this.llMove02.Size = new System.Drawing.Size(33, 13);
            this.llMove02.TabIndex = 87;
            this.llMove02.TabStop = true;
            this.llMove02.Tag = "2";
            this.llMove02.Text = "0.2s»";
            this.llMove02.Visible = false;
            // 
            // llMove01
            // 
            this.llMove01.AutoSize = true;
            this.llMove01.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMove01.Location = new System.Drawing.Point(147, 104);
            this.llMove01.Name = "llMove01";
            this.llMove01.Size = new System.Drawing.Size(33, 13);
            this.llMove01.TabIndex = 87;
            this.llMove01.TabStop = true;
            this.llMove01.Tag = "1";
            this.llMove01.Text = "0.1s»";
            this.llMove01.Visible = false;
            // 
            // llPlayPart
            // 
            this.llPlayPart.AutoSize = true;
            this.llPlayPart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPlayPart.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlayPart.Location = new System.Drawing.Point(78, 41);
            this.llPlayPart.Name = "llPlayPart";
            this.llPlayPart.Size = new System.Drawing.Size(40, 14);
            this.llPlayPart.TabIndex = 80;
            this.llPlayPart.TabStop = true;
            this.llPlayPart.Text = "► part";
            this.llPlayPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlayPart_LinkClicked);
            // 
            // lbTime
            // 
            this.lbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTime.Location = new System.Drawing.Point(191, 17);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(62, 23);
            this.lbTime.TabIndex = 59;
            this.lbTime.Text = "00:00.0";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llPlaySPart
            // 
            this.llPlaySPart.AutoSize = true;
            this.llPlaySPart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llPlaySPart.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llPlaySPart.Location = new System.Drawing.Point(134, 41);
            this.llPlaySPart.Name = "llPlaySPart";
            this.llPlaySPart.Size = new System.Drawing.Size(46, 14);
            this.llPlaySPart.TabIndex = 85;
            this.llPlaySPart.TabStop = true;
            this.llPlaySPart.Text = "► «part";
            this.llPlaySPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPlaySPart_LinkClicked);
            // 
            // llMove02m
            // 
            this.llMove02m.AutoSize = true;
            this.llMove02m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMove02m.Location = new System.Drawing.Point(69, 104);
            this.llMove02m.Name = "llMove02m";
            this.llMove02m.Size = new System.Drawing.Size(33, 13);
            this.llMove02m.TabIndex = 88;
            this.llMove02m.TabStop = true;
            this.llMove02m.Tag = "-2";
            this.llMove02m.Text = "«0.2s";
            this.llMove02m.Visible = false;
            // 
            // llMove01m
            // 
            this.llMove01m.AutoSize = true;
            this.llMove01m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMove01m.Location = new System.Drawing.Point(108, 104);
            this.llMove01m.Name = "llMove01m";
            this.llMove01m.Size = new System.Drawing.Size(33, 13);
            this.llMove01m.TabIndex = 88;
            this.llMove01m.TabStop = true;
            this.llMove01m.Tag = "-1";
            this.llMove01m.Text = "«0.1s";
            this.llMove01m.Visible = false;
            // 
            // llStop
            // 
            this.llStop.AutoSize = true;
            this.llStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llStop.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llStop.Location = new System.Drawing.Point(46, 40);
            this.llStop.Name = "llStop";
            this.llStop.Size = new System.Drawing.Size(26, 14);
            this.llStop.TabIndex = 91;
            this.llStop.TabStop = true;
            this.llStop.Text = "  ■  ";
            this.llStop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStop_LinkClicked);
            // 
            // llMove10m
            // 
            this.llMove10m.AutoSize = true;
            this.llMove10m.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMove10m.Location = new System.Drawing.Point(39, 104);
            this.llMove10m.Name = "llMove10m";
            this.llMove10m.Size = new System.Drawing.Size(24, 13);
            this.llMove10m.TabIndex = 93;
            this.llMove10m.TabStop = true;
            this.llMove10m.Tag = "-10";
            this.llMove10m.Text = "«1s";
            this.llMove10m.Visible = false;
            this.llMove10m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMove_LinkClicked);
            // 
            // llMoveStartPart
            // 
            this.llMoveStartPart.AutoSize = true;
            this.llMoveStartPart.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMoveStartPart.Location = new System.Drawing.Point(163, 60);
            this.llMoveStartPart.Name = "llMoveStartPart";
            this.llMoveStartPart.Size = new System.Drawing.Size(31, 13);
            this.llMoveStartPart.TabIndex = 90;
            this.llMoveStartPart.TabStop = true;
            this.llMoveStartPart.Text = "«part";
            this.llMoveStartPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMoveStartPart_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucEng);
            this.panel2.Controls.Add(this.ucRus);
            this.panel2.Controls.Add(this.ucSlow);
            this.panel2.Location = new System.Drawing.Point(266, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(347, 130);
            this.panel2.TabIndex = 1;
            // 
            // ucEng
            // 
            this.ucEng.Location = new System.Drawing.Point(3, 3);
            this.ucEng.Name = "ucEng";
            this.ucEng.Size = new System.Drawing.Size(109, 127);
            this.ucEng.TabIndex = 94;
            this.ucEng.UICaption = "Eng+Video";
            this.ucEng.UIChecked = false;
            this.ucEng.UICopyVisible = false;
            // 
            // ucRus
            // 
            this.ucRus.Location = new System.Drawing.Point(233, 3);
            this.ucRus.Name = "ucRus";
            this.ucRus.Size = new System.Drawing.Size(109, 127);
            this.ucRus.TabIndex = 96;
            this.ucRus.UICaption = "Rus";
            this.ucRus.UIChecked = false;
            this.ucRus.UICopyVisible = true;
            // 
            // ucSlow
            // 
            this.ucSlow.Location = new System.Drawing.Point(118, 3);
            this.ucSlow.Name = "ucSlow";
            this.ucSlow.Size = new System.Drawing.Size(109, 127);
            this.ucSlow.TabIndex = 95;
            this.ucSlow.UICaption = "Slow";
            this.ucSlow.UIChecked = false;
            this.ucSlow.UICopyVisible = true;
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine.Location = new System.Drawing.Point(0, 32);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(863, 30);
            this.pnlLine.TabIndex = 99;
            // 
            // track
            // 
            this.track.AutoSize = false;
            this.track.Dock = System.Windows.Forms.DockStyle.Top;
            this.track.Location = new System.Drawing.Point(0, 0);
            this.track.Name = "track";
            this.track.Size = new System.Drawing.Size(863, 32);
            this.track.TabIndex = 98;
            this.track.Scroll += new System.EventHandler(this.track_Scroll);
            this.track.ValueChanged += new System.EventHandler(this.track_ValueChanged);
            // 
            // PnlTracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 393);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pnlLine);
            this.Controls.Add(this.track);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PnlTracker";
            this.Text = "Трэк";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.track)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.LinkLabel llPlayS10;
        private System.Windows.Forms.LinkLabel llPlayS05;
        private System.Windows.Forms.LinkLabel llPlayS02;
        private System.Windows.Forms.LinkLabel llPlayS01;
        private System.Windows.Forms.LinkLabel llPlayS10m;
        private System.Windows.Forms.LinkLabel llPlayS05m;
        private System.Windows.Forms.LinkLabel llPlayS02m;
        private System.Windows.Forms.LinkLabel llPlayS01m;
        private System.Windows.Forms.Panel panelEnd;
        private System.Windows.Forms.Panel panelStart;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel llMoveEndPart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel llMove10;
        private System.Windows.Forms.Label lbLong;
        private System.Windows.Forms.LinkLabel llMove01;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.LinkLabel llMove01m;
        private System.Windows.Forms.LinkLabel llMove10m;
        private System.Windows.Forms.LinkLabel llMoveStartPart;
        private System.Windows.Forms.LinkLabel llStop;
        private System.Windows.Forms.LinkLabel llPlaySPart;
        private System.Windows.Forms.LinkLabel llPlayPart;
        private System.Windows.Forms.LinkLabel llPlay;
        private System.Windows.Forms.LinkLabel llMoveBegin;
        private System.Windows.Forms.Label lbStatus;
        private ucPositions ucEng;
        private ucPositions ucSlow;
        private ucPositions ucRus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel llPlayE01m;
        private System.Windows.Forms.LinkLabel llPlayE02m;
        private System.Windows.Forms.LinkLabel llPlayE05m;
        private System.Windows.Forms.LinkLabel llPlayE10m;
        private System.Windows.Forms.LinkLabel llPlayE01;
        private System.Windows.Forms.LinkLabel llPlayE02;
        private System.Windows.Forms.LinkLabel llPlayE05;
        private System.Windows.Forms.LinkLabel llPlayE10;
        private System.Windows.Forms.LinkLabel llMove02;
        private System.Windows.Forms.LinkLabel llMove02m;
        private System.Windows.Forms.Timer tmrStatus;
        private System.Windows.Forms.Panel pnlLine;
        private System.Windows.Forms.CheckBox cbFollow;
        public System.Windows.Forms.TrackBar track;

        #endregion
    }
}
