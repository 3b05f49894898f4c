// Stand-in for the third-party skin library (CCWin), written from the program's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace CCWin
{
    /// <summary>
    /// Frameless skinned form: draws its own close / maximise / minimise boxes at the
    /// top right and can be dragged by its empty client area.
    /// </summary>
    public class CCSkinMain : Form
    {
        private enum Box { None, Close, Max, Mini }

        private Box hoverBox = Box.None;
        private Box downBox = Box.None;
        private bool dragging;
        private Point dragStartMouse;
        private Point dragStartLocation;
        private bool resizeSeen;
        private bool muteResize;

        public CCSkinMain()
        {
            SetStyle(ControlStyles.ResizeRedraw
                     | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// The designers' font-based scaling is stored but not applied: the skin is laid out in
        /// the designer's pixels, and Mono's substitute fonts would otherwise rescale every form.
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }

        public Image Back { get; set; }
        public int BorderWidth { get; set; } = 1;
        public bool CanResize { get; set; } = true;
        public int CaptionHeight { get; set; } = 24;
        public Size CloseBoxSize { get; set; } = new Size(22, 22);
        public Size MaxSize { get; set; } = new Size(22, 22);
        public Size MiniSize { get; set; } = new Size(22, 22);
        public Point ControlBoxOffset { get; set; } = new Point(6, 4);
        public bool Shadow { get; set; }
        public bool Special { get; set; }

        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }

        private Rectangle CloseRect
        {
            get
            {
                int x = ClientSize.Width - ControlBoxOffset.X - CloseBoxSize.Width;
                return new Rectangle(new Point(x, ControlBoxOffset.Y), CloseBoxSize);
            }
        }

        private Rectangle MaxRect
        {
            get { return new Rectangle(new Point(CloseRect.Left - MaxSize.Width, ControlBoxOffset.Y), MaxSize); }
        }

        private Rectangle MiniRect
        {
            get { return new Rectangle(new Point(MaxRect.Left - MiniSize.Width, ControlBoxOffset.Y), MiniSize); }
        }

        private Rectangle RectOf(Box box)
        {
            switch (box)
            {
                case Box.Close: return CloseRect;
                case Box.Max: return MaxRect;
                case Box.Mini: return MiniRect;
                default: return Rectangle.Empty;
            }
        }

        private Box HitTest(Point p)
        {
            if (CloseRect.Contains(p)) return Box.Close;
            if (MaxRect.Contains(p)) return Box.Max;
            if (MiniRect.Contains(p)) return Box.Mini;
            return Box.None;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The frame is removed here (not in the constructor): the size change raises
            // Resize once, which derived forms rely on to lay out their content.
            // Mono keeps the outer size when the frame goes, so the client size is put back
            // afterwards; Resize is raised exactly once for the whole change.
            Size client = ClientSize;
            resizeSeen = false;
            muteResize = true;
            FormBorderStyle = FormBorderStyle.None;
            muteResize = false;
            ClientSize = client;
            if (!resizeSeen)
                OnResize(EventArgs.Empty);
            base.OnLoad(e);
        }

        private static readonly MethodInfo setStyle =
            typeof(Control).GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Mono shows double-buffered controls that sit in nested panels as blank boxes, so every
        /// control on the form, and every one added to it later, is painted directly.
        /// Windows draws text with GDI, which ignores the colour's alpha; Mono draws with it, so a
        /// control whose ForeColor is fully transparent gets the same colour made opaque.
        /// </summary>
        private static void Unbuffer(Control c)
        {
            setStyle.Invoke(c, new object[] { ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false });
            if (c.ForeColor.A == 0)
                c.ForeColor = Color.FromArgb(255, c.ForeColor);
            c.ControlAdded += (sender, e) => Unbuffer(e.Control);
            foreach (Control child in c.Controls)
                Unbuffer(child);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Unbuffer(e.Control);
        }

        /// <summary>
        /// Mono hands a wheel event up from the control under the mouse with that control's
        /// coordinates; the form's handlers get them relative to the form, as on Windows.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Point p = PointToClient(MousePosition);
            base.OnMouseWheel(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }

        protected override void OnResize(EventArgs e)
        {
            if (muteResize) return;
            resizeSeen = true;
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool maximized = WindowState == FormWindowState.Maximized;
            DrawBox(e.Graphics, Box.Close, CloseNormlBack, CloseMouseBack, CloseDownBack);
            if (maximized)
                DrawBox(e.Graphics, Box.Max, RestoreNormlBack, RestoreMouseBack, RestoreDownBack);
            else
                DrawBox(e.Graphics, Box.Max, MaxNormlBack, MaxMouseBack, MaxDownBack);
            DrawBox(e.Graphics, Box.Mini, MiniNormlBack, MiniMouseBack, MiniDownBack);
        }

        private void DrawBox(Graphics g, Box box, Image normal, Image mouse, Image down)
        {
            Rectangle r = RectOf(box);
            bool isDown = downBox == box && hoverBox == box;
            bool isHover = hoverBox == box;
            Image img = isDown ? (down ?? mouse ?? normal) : isHover ? (mouse ?? normal) : normal;
            // The image (the art here is a blank placeholder), or a light highlight on hover / press;
            // a plain glyph on top keeps the boxes recognisable.
            if (img != null)
            {
                g.DrawImage(img, r);
            }
            else if (isHover)
            {
                Color hl = box == Box.Close ? Color.FromArgb(isDown ? 220 : 160, 200, 40, 40)
                                            : Color.FromArgb(isDown ? 110 : 60, 255, 255, 255);
                using (var b = new SolidBrush(hl)) g.FillRectangle(b, r);
            }
            Color c = ForeColor == SystemColors.ControlText ? Color.White : ForeColor;
            int m = Math.Max(2, Math.Min(r.Width, r.Height) / 4);
            Rectangle gr = Rectangle.Inflate(r, -m, -m);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(c, 1.5f))
            {
                switch (box)
                {
                    case Box.Close:
                        g.DrawLine(pen, gr.Left, gr.Top, gr.Right, gr.Bottom);
                        g.DrawLine(pen, gr.Left, gr.Bottom, gr.Right, gr.Top);
                        break;
                    case Box.Max:
                        if (WindowState == FormWindowState.Maximized)
                        {
                            int d = gr.Width / 4;
                            g.DrawRectangle(pen, gr.Left + d, gr.Top, gr.Width - d, gr.Height - d);
                            g.DrawRectangle(pen, gr.Left, gr.Top + d, gr.Width - d, gr.Height - d);
                        }
                        else
                            g.DrawRectangle(pen, gr);
                        break;
                    case Box.Mini:
                        int y = gr.Top + gr.Height / 2;
                        g.DrawLine(pen, gr.Left, y, gr.Right, y);
                        break;
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
        }

        private void InvalidateBoxes()
        {
            Invalidate(Rectangle.Union(MiniRect, CloseRect));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Box hit = HitTest(e.Location);
            if (hit != Box.None)
            {
                downBox = hit;
                hoverBox = hit;
                InvalidateBoxes();
            }
            else if (WindowState == FormWindowState.Normal)
            {
                dragging = true;
                dragStartMouse = Control.MousePosition;
                dragStartLocation = Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Point p = Control.MousePosition;
                Location = new Point(dragStartLocation.X + p.X - dragStartMouse.X,
                                     dragStartLocation.Y + p.Y - dragStartMouse.Y);
                return;
            }
            Box hit = HitTest(e.Location);
            if (hit != hoverBox)
            {
                hoverBox = hit;
                InvalidateBoxes();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
            Box pressed = downBox;
            downBox = Box.None;
            InvalidateBoxes();
            if (e.Button != MouseButtons.Left || pressed == Box.None || HitTest(e.Location) != pressed)
                return;
            switch (pressed)
            {
                case Box.Close:
                    Close();
                    break;
                case Box.Max:
                    WindowState = WindowState == FormWindowState.Maximized
                        ? FormWindowState.Normal : FormWindowState.Maximized;
                    break;
                case Box.Mini:
                    WindowState = FormWindowState.Minimized;
                    break;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoverBox != Box.None && downBox == Box.None)
            {
                hoverBox = Box.None;
                InvalidateBoxes();
            }
        }
    }
}
