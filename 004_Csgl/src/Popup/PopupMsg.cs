/*
 * A borderless, topmost form that shows queued HTML messages in a WebBrowser at the bottom-right
 * of the primary screen's working area. A timer drives a four-state machine through per-state
 * action tables. Adding messages fades the form in, message lifetimes count down while the pointer
 * is off the form, and the form fades out once all of them expire. Mouse input arrives through the
 * global-hook handlers HookMove, HookDown and HookUp instead of form events. These handlers drive
 * close-button hover, closing, and dragging the left or top edge to resize. Layout is computed in
 * FillMsg and corrected when the browser finishes loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Csgl;
using Csgl.Classes;
using Csgl.Ext;
using Point = System.Drawing.Point;

namespace Csgl.Popup
{
    public class PopupMsg : Form
    {
        public delegate void ClickPopupDelegate(object obj);
        /// <summary>
        /// Each constructed instance replaces this reference.
        /// </summary>
        public static PopupMsg popupBase;
        public string HeadString { get; set; }
        Props props;
        System.Drawing.Rectangle RectClose, RectSizeWidth, RectSizeHeight,RectForm;
        public PopupMsg():this(new Props())
        {
        }
        /// <summary>
        /// The order matters here. InitializeComponent sets ClientSize to 379x220, so the width
        /// from props is applied after it.
        /// </summary>
        public PopupMsg(Props saver)
        {
            props = saver;
            HeadString = "";
            // Centers the close button in the header strip: (20 - 16) / 2 = 2.
            SizeOffsetCloseButton = (SizeHeaderHeight - SizeCloseButton) / 2;
            popupBase = this;
            InitializeComponent();
            this.Size = new Size(saver.Width, this.Size.Height);
            // The stored height caps the browser area, not the whole form; the form adds diff_y on
            // top of it.
            SizeMaxHeight = saver.Height;
            InitDicStatus();
        }
        /// <summary>
        /// Transitions: Hidden to Showing on add; Showing to Waiting at full opacity; Waiting to
        /// Hiding when every message has expired; Hiding back to Waiting on add or hover; Hiding to
        /// Hidden at zero opacity.
        /// </summary>
        private enum Status
        {
            Hidden,
            Showing,
            Waiting,
            Hiding
        }
        Status status = Status.Hidden;
        List<Msg> list = new List<Msg>();
        //sizes
        int SizeLineWidth = 10;
        int SizeCloseButton = 16;
        int SizeOffsetCloseButton = 0;
        int SizeMaxHeight = 500;
        int SizeHeaderHeight = 20;
        int SizeEmptySpace = 20;
        //speeds
        double SpeedOpacity = 0.05;
        /// <summary>
        /// Subtracted from every Msg.livetime on each Waiting tick. The timer keeps its default 100
        /// ms interval, so a livetime of 50 lasts about five seconds.
        /// </summary>
        int SpeedLifeTime = 1;
        private System.Windows.Forms.Timer timer1;
        System.Windows.Forms.WebBrowser webBrowser1;

        /// <summary>
        /// Captured once, at construction.
        /// </summary>
        System.Drawing.Rectangle WorkingArea = Screen.PrimaryScreen.WorkingArea;
        
        private System.Windows.Forms.Label lblHeader;
        /// <summary>
        /// When on, the background color changes as the pointer enters and leaves, to show the
        /// hover state.
        /// </summary>
        public CBool debug = new CBool(false);
        public int debug_cnt = 0;

        SolidBrush brushButtonHover = new System.Drawing.SolidBrush(
            System.Drawing.SystemColors.Highlight
        );
        Pen penButtonBorder = new Pen(
            System.Drawing.SystemColors.WindowFrame
        );
        Pen penContent = new Pen(
            System.Drawing.SystemColors.ControlText,
            2f
        );

        /// <summary>
        /// One action per status for add and for tick. The defaults are no-ops, so adding while
        /// Showing or Waiting only refills the content.
        /// </summary>
        private Dictionary<Status, Action> status_addmsg = new Dictionary<Status, Action>();
        private Dictionary<Status, Action> status_timer = new Dictionary<Status, Action>();
        /// <summary>
        /// Space above the browser plus the bottom margin; the form height is the browser height
        /// plus diff_y.
        /// </summary>
        int diff_y = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every status is first given a no-op, so the indexer lookups in AddMsgFinish and
        /// timer1_Tick always find an entry; specific states then override it.
        /// </summary>
        public void InitDicStatus(){
           Enum.GetValues(typeof(Status))
                .Cast<Status>()
                .ToList()
                .ForEach((x)=>{
                   this.status_addmsg[x]=()=>{};
                   this.status_timer[x]=()=>{};
                });
            {
                Action a;
                a=()=>{
                    // Starts transparent so the Showing ticks can fade the form in.
                    this.Opacity = 0; 
                    this.status = Status.Showing; 
                    this.Show();
                };
                status_addmsg[Status.Hidden] = a;
            }
            {
                Action a;
                // A message added during the fade-out snaps the form back to full opacity.
                a=()=>{
                    this.Opacity = 1;
                    this.status = Status.Waiting;
                };
                status_addmsg[Status.Hiding] = a;
            }
            {   
                Action a;
                a=()=>{
                    // With a 0.05 step the fade-in takes about 20 ticks. Form.Opacity is clamped
                    // at 1, and DoEq tests for that value.
                    this.Opacity += this.SpeedOpacity;
                    this.Opacity.DoEq(1, ()=>this.status = Status.Waiting);
                };
                status_timer[Status.Showing] = a;
            }//Showing 
            {
                Action a;
                a=()=>{
                    // Lifetimes freeze while the pointer is over the form.
                    this.mouseOverForm.Else(()=>{
                        this.list.ForEach(x=>x.livetime-=this.SpeedLifeTime);
                        var done = this.list.Where(x=>x.livetime <= 0).ToList();
                        // When all messages expire at once, they stay in the list so they remain
                        // visible during the fade; StatusToHidden clears them later. An empty list
                        // also matches here (0 == 0) and starts hiding. For example, if two of
                        // three messages reach 0, they are removed and the content is rebuilt.
                        if(this.list.Count == done.Count){
                            this.status = Status.Hiding;
                        }
                        else if (done.Count>0){
                            done.ForEach(x=>{
                                this.list.Remove(x);
                            });
                            this.FillMsg();
                        }
                    });                    
                };
                status_timer[Status.Waiting]=a;
            }//Waiting
            {
                Action a;
                a=()=>{                    
                    // Hovering during the fade cancels it.
                    if(this.mouseOverForm){
                        this.Opacity = 1;
                        this.status = Status.Waiting;
                    }else{
                        this.Opacity -= this.SpeedOpacity;
                        (this.Opacity <= 0).If(()=>this.StatusToHidden());
                    }
                };
                status_timer[Status.Hiding]=a;
            }//Hiding            
        }
        #region externalFunc
        /// <summary>
        /// The current state's add action runs before FillMsg, so a hidden form is shown before its
        /// content is laid out.
        /// </summary>
        public void AddMsg(Msg msg){
            list.Add(msg);
            AddMsgFinish();
        }
        public void AddMsg(List<Msg> _list){
            _list.ForEach(msg => {
                 list.Add(msg);
            });
            AddMsgFinish();
        }
        void AddMsgFinish(){
            status_addmsg[status].Invoke();
            FillMsg();
        }
        #endregion

        #region UI
        protected virtual Panel CreatePanelFromMsg(Object msg,int inner_width){
            return new Panel();
        }
        /// <summary>
        /// A maximum height of 0 leaves the height unbounded, so the label wraps at inner_width and
        /// grows downward.
        /// </summary>
        protected virtual void CreatePanelHeader(int inner_width){            
            lblHeader.MaximumSize = new Size(inner_width,0);
            lblHeader.Text = HeadString;
            lblHeader.Location = new Point(SizeLineWidth, SizeLineWidth);
        }
        /// <summary>
        /// Messages are joined in list order into one document. The trailing "end" div is the
        /// target that DocumentCompleted scrolls to. Setting DocumentText loads asynchronously, so
        /// the final height is set in DocumentCompleted.
        /// </summary>
        protected virtual void CreateWebBrowser(int y_gp){
            webBrowser1.Location = new Point(SizeLineWidth,y_gp);
            webBrowser1.Size = new Size(this.Width-SizeLineWidth,webBrowser1.Size.Height);
            
            System.Text.StringBuilder str = new System.Text.StringBuilder(1000*10);
            list.ForEach(msg=>{
                str.Append(msg.Html());
            });
            
            string html="<html><body style=\"font-size:12px;margin:0;width:100%;padding:0\">"+str.ToString()+"<div id=\"end\"></div></body></html>";            
            webBrowser1.DocumentText = html;                        
        }
        /// <summary>
        /// Returns early on an empty list, so the form keeps its previous layout. Example: a header
        /// at y 10 and 13 px high gives y_gp = 10 + 13 + 20 = 43, and diff_y = 43 + 10 = 53.
        /// </summary>
        private void FillMsg(){
            if(list.Count==0)return;
            CreatePanelHeader(Width - SizeLineWidth-30);
            int y_gp = lblHeader.Size.Height + lblHeader.Location.Y+SizeEmptySpace;
            CreateWebBrowser(y_gp);
            diff_y = webBrowser1.Location.Y + SizeLineWidth;
            this.Size = new Size(this.Size.Width, webBrowser1.Size.Height + diff_y);
            // Pins the bottom-right corner to the working area, one pixel in from the right edge.
            this.Location=new Point(this.WorkingArea.Right-this.Size.Width-1, this.WorkingArea.Bottom-this.Height);
            RefreshRect();
        }

        private void gp_Scroll(object sender, ScrollEventArgs e)
        { 
            //https://stackoverflow.com/questions/11223038/scrolling-never-ending-panel-in-c-sharp
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                (sender as Panel).VerticalScroll.Value = e.NewValue;
            }
        }
        /// <summary>
        /// Example with Width 450: the close box is at x = 450 - 2 - 16 = 432, y 2, and is 16 px
        /// square. RectSizeWidth is the full-height left strip, and RectSizeHeight is the top strip
        /// up to the close box. RectForm uses Location and so is in screen coordinates, while the
        /// other rectangles are client coordinates; HookMove tests each against the matching point.
        /// </summary>
        private void RefreshRect(){
            RectClose = new Rectangle(
                Width-SizeOffsetCloseButton-SizeCloseButton, 
                SizeOffsetCloseButton, 
                SizeCloseButton,
                SizeCloseButton
            );
            RectSizeWidth = new Rectangle(
                0,
                0,
                SizeLineWidth,
                Height
            );
            RectSizeHeight = new Rectangle(
                SizeLineWidth,
                0,
                RectClose.X-SizeLineWidth,
                SizeLineWidth
            );
            RectForm = new Rectangle(Location, Size);
        }
        #endregion
        #region Events
        /// <summary>
        /// The close box is filled only while hovered. Its X is inset 4 px, and a separator is
        /// drawn halfway into the gap below the header.
        /// </summary>
        private void Form_Paint(object sender, PaintEventArgs e)
        {
            mouseOverClose.If(()=>{
                e.Graphics.FillRectangle(brushButtonHover, RectClose);
                e.Graphics.DrawRectangle(penButtonBorder, RectClose);
            });
            // close_x
            e.Graphics.DrawLine(penContent,
                RectClose.Left+4,RectClose.Top+4,
                RectClose.Right-4, RectClose.Bottom-4
            );
            e.Graphics.DrawLine(penContent,
                RectClose.Left+4, RectClose.Bottom-4,
                RectClose.Right-4, RectClose.Top+4
            );
            
            int y_line_h = lblHeader.Location.Y+lblHeader.Size.Height+SizeEmptySpace/2;
            e.Graphics.DrawLine(penContent,
                lblHeader.Location.X,y_line_h,
                lblHeader.Location.X+lblHeader.Size.Width,y_line_h
            );
        }
        /// <summary>
        /// The timer runs from construction on, so ticks also arrive while Hidden, where the action
        /// is a no-op.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            status_timer[this.status].Invoke();
        }
        /// <summary>
        /// Clears the messages so the next show starts fresh.
        /// </summary>
        private void StatusToHidden(){
            list.Clear();
            this.Hide();
            this.status=Status.Hidden;
        }
        #endregion

        #region mouseDownUp
        /// <summary>
        /// Offsets between the pointer and the form's left or top edge at the moment of pressing;
        /// they keep a resize from jumping.
        /// </summary>
        int mouse_diff_x=0, mouse_diff_y=0;
        CBool mouseOverForm = new CBool();
        CBool mouseOverClose = new CBool();
        CBool mouseOverSizeLineWidth = new CBool();
        CBool mouseOverSizeLineHeight = new CBool();
        CBool mouseIsSizeLockWidth = new CBool();
        CBool mouseIsSizeLockHeight = new CBool();
        /// <summary>
        /// Starts a drag only when the pointer is over a grab strip. Assigning true to a CBool
        /// field replaces it with a new instance through the implicit conversion.
        /// </summary>
        public void HookDown(int screen_x, int screen_y){
            mouseOverSizeLineWidth.If(
                ()=>{
                    mouseIsSizeLockWidth = true;
                    mouse_diff_x = screen_x - this.Location.X;
                }
            );
            mouseOverSizeLineHeight.If(()=>{
                mouseIsSizeLockHeight = true;
                mouse_diff_y = screen_y - this.Location.Y;
                SizeMaxHeight = this.Size.Height - diff_y;
            });
        }
        /// <summary>
        /// The hook reports every left-button release on the screen. Each release ends any drag and
        /// stores the new width or height in props, which the default Props discards. The form
        /// closes only when the release happens over the close box.
        /// </summary>
        public void HookUp(int screen_x, int screen_y){            
            mouseIsSizeLockWidth.IfOff(()=>{
                props.Width = Size.Width;
                FillMsg();
            });
            mouseIsSizeLockHeight.IfOff(()=>{
                SizeMaxHeight = this.Size.Height - diff_y;             
                props.Height = SizeMaxHeight;                
                FillMsg();
            });
            mouseOverClose.If(()=>StatusToHidden());
        }
        #endregion
        #region mouseOver
        /// <summary>
        /// The right edge stays pinned. Example: with Right 1920, the pointer at 1400 and
        /// mouse_diff_x 6, the width becomes 526 and the left edge moves to 1393.
        /// </summary>
        void HookMove_ChangeSizeWidth(Point screen_p){
            this.SuspendLayout();
            this.Size = new Size(
                WorkingArea.Right-screen_p.X+mouse_diff_x,
                Size.Height
            );
            Location = new Point(
                        WorkingArea.Right-Size.Width-1,
                        Location.Y
                    );
            // SizeChanged refreshed the rectangles before the move; RectForm needs the new Location.
            RefreshRect();
            this.ResumeLayout();
            this.Invalidate();
        }
        /// <summary>
        /// Same as the width case but vertical, with the bottom edge pinned.
        /// </summary>
        void HookMove_ChangeSizeHeight(Point screen_p){
            this.SuspendLayout();
            this.Size = new Size(
                Size.Width,
                WorkingArea.Bottom-screen_p.Y+mouse_diff_y
            );
            Location = new Point(
                        Location.X,
                        WorkingArea.Bottom-Size.Height-1
                    );
            RefreshRect();
            this.ResumeLayout();
            this.Invalidate();
        }
        /// <summary>
        /// Each hover flag is cleared only if it was set, so the cursor and repaint changes happen
        /// once per exit.
        /// </summary>
        void HookMove_Leave(){
            mouseOverClose.IfOff(()=>this.Invalidate());
            mouseOverSizeLineWidth.IfOff(()=>this.Cursor = Cursors.Default);
            mouseOverSizeLineHeight.IfOff(()=>this.Cursor = Cursors.Default);
            debug.If(mouseOverForm, ()=>this.BackColor = SystemColors.Control);

            mouseOverForm.Off();
        }
        /// <summary>
        /// Cursors change only on transitions through ElseOn and IfOff, so repeated moves inside a
        /// strip do not reset them.
        /// </summary>
        void  HookMove_CheckOverSize(Point p){
            RectSizeWidth
                .Contains(p)
                .Do(
                    ()=>mouseOverSizeLineWidth
                        .ElseOn(()=>
                            this.Cursor = Cursors.SizeWE
                        ),
                    ()=>mouseOverSizeLineWidth
                        .IfOff(()=>this.Cursor = Cursors.Default)

                    );
            RectSizeHeight
                .Contains(p)
                .Do(
                    ()=>mouseOverSizeLineHeight
                        .ElseOn(()=>
                            this.Cursor = Cursors.SizeNS
                        ),
                    ()=>mouseOverSizeLineHeight
                        .IfOff(()=>this.Cursor = Cursors.Default)

                    );
        }
        /// <summary>
        /// Repaints only when the close-box hover state flips.
        /// </summary>
        void HookMove_CheckClose(Point p){
            mouseOverClose.DoChange(RectClose.Contains(p),()=>this.Invalidate());
        }
        /// <summary>
        /// Receives every system-wide mouse move. While Hidden, it still runs once more if the
        /// pointer was over the form, so the leave handling can reset the flags. An active drag
        /// resizes before hit testing, and it continues even when the pointer moves outside the
        /// form.
        /// </summary>
        public void HookMove(int x, int y)
        {   
            if(status==Status.Hidden && !mouseOverForm)return;
            Point screen_p = new Point(x,y);
            Point form_p = PointToClient(screen_p);
            mouseIsSizeLockWidth.If(()=>HookMove_ChangeSizeWidth(screen_p));
            mouseIsSizeLockHeight.If(()=>HookMove_ChangeSizeHeight(screen_p));                       

            RectForm
                .Contains(screen_p)
                .Do(()=>{
                    debug.If(!mouseOverForm,()=>this.BackColor = SystemColors.ActiveCaption);

                    mouseOverForm.On();            
                    HookMove_CheckClose(form_p);
                    HookMove_CheckOverSize(form_p);

                },()=>HookMove_Leave());        
        }
        #endregion
        private void Form_SizeChanged(object sender, EventArgs e)
        {
            RefreshRect();
        }
        private void Form_Shown(object sender, EventArgs e)
        {
            RefreshRect();
        }
        public event ClickPopupDelegate ClickPopup;
        public void FireClickPopup(object obj){
            // On runs the action only when handlers are attached.
            ClickPopup.On(()=>ClickPopup(obj));
        }

        /// <summary>
        /// Example: content 800 px tall with SizeMaxHeight 550 gives a browser 550 px tall, and the
        /// form becomes 550 + diff_y tall. Scrolling the end marker into view keeps the newest
        /// message visible.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            int content_height = webBrowser1.Document.Body.ScrollRectangle.Height;
            webBrowser1.Size = new Size(Width-SizeLineWidth, Math.Min(content_height,SizeMaxHeight));            
            diff_y = webBrowser1.Location.Y + SizeLineWidth;
            this.Size = new Size(this.Size.Width, webBrowser1.Size.Height + diff_y);
            this.Location=new Point(this.WorkingArea.Right-this.Size.Width-1, this.WorkingArea.Bottom-this.Height);
            RefreshRect();
            HtmlElement el = webBrowser1.Document.GetElementById("end");
            // The element can be missing; If runs the action only when it is there.
            el.If(()=>el.ScrollIntoView(true));
        }

        /// <summary>
        /// The brush and pens are disposed only inside this branch, which requires components, set
        /// by InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                brushButtonHover.Dispose();
                penButtonBorder.Dispose();
                penContent.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.lblHeader = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(69, 121);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(250, 87);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(78, 36);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(35, 13);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "label1";
            // 
            // PopupBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(379, 220);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.webBrowser1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Form2";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.SizeChanged += new System.EventHandler(this.Form_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
