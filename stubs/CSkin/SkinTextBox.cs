// Stand-in for the third-party skin library (CCWin), written from the program's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A bordered text box with an optional icon (button) at the right and a watermark
    /// text shown while it is empty and unfocused.
    /// </summary>
    public class SkinTextBox : UserControl
    {
        private readonly TextBox box = new TextBox();
        private readonly Label water = new Label();
        private Image icon;
        private bool hover;

        public event EventHandler IconClick;

        public SkinTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                     | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.UserPaint, true);
            box.BorderStyle = BorderStyle.None;
            box.BackColor = Color.White;
            box.Font = Font;
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.TextChanged += (s, e) => { UpdateWater(); OnTextChanged(e); };
            box.GotFocus += (s, e) => UpdateWater();
            box.LostFocus += (s, e) => UpdateWater();
            box.MouseEnter += (s, e) => UpdateHover();
            box.MouseLeave += (s, e) => UpdateHover();

            // Watermark: a label lying over the (empty) box; a click on it focuses the box.
            water.AutoSize = false;
            water.UseMnemonic = false;
            water.BackColor = box.BackColor;
            water.ForeColor = Color.FromArgb(127, 127, 127);
            water.TextAlign = ContentAlignment.MiddleLeft;
            water.Padding = Padding.Empty;
            water.Font = Font;
            water.Cursor = Cursors.IBeam;
            water.MouseDown += (s, e) => box.Focus();
            water.MouseEnter += (s, e) => UpdateHover();
            water.MouseLeave += (s, e) => UpdateHover();

            Controls.Add(water);
            Controls.Add(box);
            water.BringToFront();
            Size = new Size(120, 28);
            Padding = new Padding(5);
            LayoutInner();
            UpdateWater();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; }
        }

        public Image Icon
        {
            get { return icon; }
            set { icon = value; LayoutInner(); Invalidate(); }
        }

        public bool IconIsButton { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }

        public char IsPasswordChat
        {
            get { return box.PasswordChar; }
            set { box.PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return box.UseSystemPasswordChar; }
            set { box.UseSystemPasswordChar = value; }
        }

        public string[] Lines
        {
            get { return box.Lines; }
            set { box.Lines = value ?? new string[0]; }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return box.Multiline; }
            set { box.Multiline = value; LayoutInner(); }
        }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return box.ScrollBars; }
            set { box.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return box.TextAlign; }
            set
            {
                box.TextAlign = value;
                water.TextAlign = value == HorizontalAlignment.Right ? ContentAlignment.MiddleRight
                    : value == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter
                    : ContentAlignment.MiddleLeft;
            }
        }

        public Color WaterColor
        {
            get { return water.ForeColor; }
            set { water.ForeColor = value; }
        }

        public string WaterText
        {
            get { return water.Text; }
            set { water.Text = value ?? ""; UpdateWater(); }
        }

        public bool WordWrap
        {
            get { return box.WordWrap; }
            set { box.WordWrap = value; }
        }

        private Rectangle IconRect
        {
            get
            {
                if (icon == null) return Rectangle.Empty;
                int side = Math.Max(0, ClientSize.Height - 2);
                return new Rectangle(ClientSize.Width - 1 - side, 1, side, side);
            }
        }

        private void LayoutInner()
        {
            Padding p = Padding;
            int left = p.Left;
            int right = ClientSize.Width - p.Right;
            if (icon != null) right = Math.Min(right, IconRect.Left - 2);
            int width = Math.Max(20, right - left);
            int inner = Math.Max(0, ClientSize.Height - p.Vertical);
            if (box.Multiline)
                box.SetBounds(left, p.Top, width, inner);
            else
            {
                int h = box.PreferredHeight;
                box.SetBounds(left, p.Top + Math.Max(0, (inner - h) / 2), width, h);
            }
            // The watermark label is given the full inner height: Mono draws no text at all
            // in a label shorter than one text line.
            if (box.Multiline)
                water.Bounds = box.Bounds;
            else
                water.SetBounds(left, 1, width, Math.Max(box.Height, ClientSize.Height - 2));
        }

        private void UpdateWater()
        {
            bool show = box.TextLength == 0 && !box.Focused && water.Text.Length > 0;
            if (water.Visible != show) water.Visible = show;
        }

        private void UpdateHover()
        {
            bool now = ClientRectangle.Contains(PointToClient(Control.MousePosition));
            if (now != hover) { hover = now; Invalidate(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutInner();
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            LayoutInner();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            box.Font = Font;
            water.Font = Font;
            LayoutInner();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            box.Focus();
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); UpdateHover(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); UpdateHover(); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = IconIsButton && IconRect.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && IconIsButton && IconRect.Contains(e.Location))
                IconClick?.Invoke(this, EventArgs.Empty);
            else if (e.Button == MouseButtons.Left)
                box.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Image back = hover && MouseBack != null ? MouseBack : NormlBack;
            if (back != null)
                g.DrawImage(back, r);
            else
                using (var b = new SolidBrush(box.BackColor)) g.FillRectangle(b, r);
            using (var pen = new Pen(hover ? Color.FromArgb(90, 150, 220) : Color.FromArgb(160, 160, 160)))
                g.DrawRectangle(pen, 0, 0, r.Width - 1, r.Height - 1);
            if (icon != null)
            {
                Rectangle ir = IconRect;
                float scale = Math.Min(1f, Math.Min((float)ir.Width / icon.Width, (float)ir.Height / icon.Height));
                int w = (int)(icon.Width * scale), h = (int)(icon.Height * scale);
                g.DrawImage(icon, ir.Left + (ir.Width - w) / 2, ir.Top + (ir.Height - h) / 2, w, h);
            }
        }
    }
}
