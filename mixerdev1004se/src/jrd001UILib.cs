using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace jrd001UILib
{
    /// <summary>
    /// A Panel that paints through a back buffer, so its stretched background does not flicker.
    /// </summary>
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel(IContainer container)
        {
            container.Add(this);
            DoubleBuffered = true;
        }
    }

    /// <summary>
    /// One channel's window in a FrameControl, in the control's client coordinates. Setting a value
    /// redraws the owner and its display.
    /// </summary>
    public class SubFrame
    {
        private readonly FrameControl owner;
        private Rectangle rect;
        private Color color = Color.White;
        private bool visible = true;

        internal SubFrame(FrameControl owner, Rectangle rect)
        {
            this.owner = owner;
            this.rect = rect;
        }

        public Rectangle FrameRect { get { return rect; } set { rect = value; owner.Invalidate(); } }
        public Color FrameColor { get { return color; } set { color = value; owner.Invalidate(); } }
        public bool Visible { get { return visible; } set { visible = value; owner.Invalidate(); } }
    }

    /// <summary>
    /// The frame editor: one sub-frame per channel. A left press on a sub-frame focuses it and
    /// brings it to the top; dragging moves it, or, while FixedFrameOnStretchLine is set and the
    /// press is on one of its edges (the stretch lines), moves only that edge. Frames stay inside
    /// the client area. Focus and geometry are updated before the MouseDown/MouseMove/MouseUp
    /// events are raised, so handlers read the new state. Focus indexes given to the control are
    /// 0-based; GetFocusFrameIndex returns the 1-based frame number.
    /// </summary>
    public class FrameControl : UserControl
    {
        private const int EdgeWidth = 5;
        private const int MinSize = 8;

        public FrameDisplayControl guiDisplay;
        public SubFrame[] FrameArray = new SubFrame[0];
        public bool FixedFrameOnStretchLine = true;

        // Frame indexes from top to bottom; the focused frame is on top.
        private readonly List<int> layers = new List<int>();
        private int focus;
        private bool dragging;
        private bool dragLeft, dragTop, dragRight, dragBottom;
        private Point dragStart;
        private Rectangle dragRect;

        public FrameControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Creates num frames laid out as a grid over the client area, in frame order, focus on
        /// frame 0.
        /// </summary>
        public void SetSubFrameNumber(int num)
        {
            int cols = (int)Math.Ceiling(Math.Sqrt(num));
            int rows = cols == 0 ? 0 : (num + cols - 1) / cols;
            FrameArray = new SubFrame[num];
            layers.Clear();
            for (int i = 0; i < num; i++)
            {
                int w = ClientSize.Width / cols, h = ClientSize.Height / rows;
                FrameArray[i] = new SubFrame(this, new Rectangle((i % cols) * w, (i / cols) * h, w, h));
                layers.Add(i);
            }
            focus = 0;
            Invalidate();
        }

        public void SetSubFrameArrayFrameColor(uint index, Color color)
        {
            FrameArray[index].FrameColor = color;
        }

        public void SetFrameArrayFocus(uint index)
        {
            focus = (int)index;
            layers.Remove(focus);
            layers.Insert(0, focus);
            Invalidate();
        }

        /// <summary>Focuses the frame at the given layer (0 is the top one).</summary>
        public void SetFrameLayerArrayFocus(uint layer)
        {
            SetFrameArrayFocus((uint)layers[(int)layer]);
        }

        public uint GetFocusFrameIndex()
        {
            return (uint)(focus + 1);
        }

        /// <summary>Takes the input focus, so the following mouse and key input comes here.</summary>
        public void GetFocusCapture()
        {
            if (!Focused)
            {
                Focus();
            }
        }

        private int HitTest(Point p)
        {
            foreach (int i in layers)
            {
                if (FrameArray[i].Visible && FrameArray[i].FrameRect.Contains(p))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int hit = e.Button == MouseButtons.Left ? HitTest(e.Location) : -1;
            if (hit >= 0)
            {
                SetFrameArrayFocus((uint)hit);
                Rectangle r = FrameArray[hit].FrameRect;
                bool stretch = FixedFrameOnStretchLine;
                dragLeft = stretch && e.X < r.Left + EdgeWidth;
                dragTop = stretch && e.Y < r.Top + EdgeWidth;
                dragRight = stretch && e.X >= r.Right - EdgeWidth;
                dragBottom = stretch && e.Y >= r.Bottom - EdgeWidth;
                dragStart = e.Location;
                dragRect = r;
                dragging = true;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                int dx = e.X - dragStart.X, dy = e.Y - dragStart.Y;
                int cw = ClientSize.Width, ch = ClientSize.Height;
                Rectangle r = dragRect;
                if (!(dragLeft || dragTop || dragRight || dragBottom))
                {
                    r.X = Math.Max(0, Math.Min(r.X + dx, cw - r.Width));
                    r.Y = Math.Max(0, Math.Min(r.Y + dy, ch - r.Height));
                }
                else
                {
                    int l = r.Left, t = r.Top, rt = r.Right, b = r.Bottom;
                    if (dragLeft) l = Math.Max(0, Math.Min(l + dx, rt - MinSize));
                    if (dragTop) t = Math.Max(0, Math.Min(t + dy, b - MinSize));
                    if (dragRight) rt = Math.Min(cw, Math.Max(rt + dx, l + MinSize));
                    if (dragBottom) b = Math.Min(ch, Math.Max(b + dy, t + MinSize));
                    r = Rectangle.FromLTRB(l, t, rt, b);
                }
                FrameArray[focus].FrameRect = r;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            if (guiDisplay != null)
            {
                guiDisplay.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintFrames(e.Graphics, this, 1f, 1f);
        }

        /// <summary>Draws the frames bottom layer first, scaled, with the focused one outlined thicker.</summary>
        internal void PaintFrames(Graphics g, Control target, float sx, float sy)
        {
            for (int n = layers.Count - 1; n >= 0; n--)
            {
                int i = layers[n];
                SubFrame f = FrameArray[i];
                if (!f.Visible)
                {
                    continue;
                }
                RectangleF r = new RectangleF(f.FrameRect.X * sx, f.FrameRect.Y * sy, f.FrameRect.Width * sx, f.FrameRect.Height * sy);
                using (Brush fill = new SolidBrush(Color.FromArgb(64, f.FrameColor)))
                using (Pen pen = new Pen(f.FrameColor, i == focus ? 3 : 1))
                using (Brush text = new SolidBrush(f.FrameColor))
                {
                    pen.Alignment = PenAlignment.Inset;
                    g.FillRectangle(fill, r);
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    g.DrawString(string.Format("Input {0}", i + 1), target.Font, text, r.X + 4, r.Y + 4);
                }
            }
        }
    }

    /// <summary>
    /// Shows the frames of its guiData control scaled to its own size.
    /// </summary>
    public class FrameDisplayControl : UserControl
    {
        public FrameControl guiData;

        public FrameDisplayControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (guiData == null || guiData.ClientSize.Width == 0 || guiData.ClientSize.Height == 0)
            {
                return;
            }
            guiData.PaintFrames(e.Graphics, this, (float)ClientSize.Width / guiData.ClientSize.Width, (float)ClientSize.Height / guiData.ClientSize.Height);
        }
    }
}
