// Stand-in for the WeifenLuo DockPanelSuite docking library (WeifenLuo.WinFormsUI.Docking):
// only the members this program calls. A DockPanel shows every DockContent it holds side by side
// in a grid, each in a frame titled with the panel's text; there is no dragging or floating.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    [Flags]
    public enum DockAreas { Float = 1, DockLeft = 2, DockRight = 4, DockTop = 8, DockBottom = 16, Document = 32 }

    public class DockContent : Form
    {
        public DockAreas DockAreas { get; set; }
        public DockPanel DockPanel { get; private set; }

        public void Show(DockPanel panel)
        {
            DockPanel = panel;
            panel.Add(this);
        }

        // Closing a panel disposes it.
        protected override void Dispose(bool disposing)
        {
            DockPanel?.Remove(this);
            DockPanel = null;
            base.Dispose(disposing);
        }
    }

    public class DockPanel : Panel
    {
        readonly List<DockContent> contents = new List<DockContent>();

        internal void Add(DockContent content)
        {
            if (contents.Contains(content)) return;
            content.TopLevel = false;
            content.FormBorderStyle = FormBorderStyle.None;
            content.Dock = DockStyle.Fill;
            var frame = new GroupBox { Text = content.Text };
            frame.Controls.Add(content);
            Controls.Add(frame);
            contents.Add(content);
            Watch(content, content);
            content.Show();
            Arrange();
        }

        internal void Remove(DockContent content)
        {
            if (!contents.Remove(content)) return;
            var frame = content.Parent;
            if (frame != null)
            {
                frame.Controls.Remove(content);
                Controls.Remove(frame);
                frame.Dispose();
            }
            Arrange();
        }

        // Mono raises no Leave for the active control of a panel when the focus moves into another
        // panel; it is raised here, as Windows does, so a text box stores what was typed.
        void Watch(Control control, DockContent content)
        {
            control.GotFocus += (s, e) => contents.FindAll(x => x != content && x.ActiveControl != null).ForEach(x =>
            {
                var left = x.ActiveControl;
                x.ActiveControl = null;
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(left, new object[] { EventArgs.Empty });
            });
            foreach (Control child in control.Controls) Watch(child, content);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        void Arrange()
        {
            int n = contents.Count;
            if (n == 0) return;
            int cols = (int)Math.Ceiling(Math.Sqrt(n));
            int rows = (n + cols - 1) / cols;
            int w = ClientSize.Width / cols, h = ClientSize.Height / rows;
            for (int i = 0; i < n; i++)
                contents[i].Parent.SetBounds(i % cols * w, i / cols * h, w, h);
        }
    }
}
