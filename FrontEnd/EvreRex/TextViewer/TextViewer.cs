using System;
using System.Drawing;
using System.Windows.Forms;
using EvreRex.Common.TextRenderer;

namespace EvreRex.TextViewer
{
    /// <summary>
    /// Shows its Text word-wrapped to its width and scrolls it vertically by dragging (a touch
    /// screen) or with the mouse wheel, with a fading scroll indicator at its right edge.
    /// </summary>
    public class TextViewer : Control, IVerticallyScrollable
    {
        private const int BarWidth = 6;
        private const int TextMargin = 2;

        private readonly VerticalIndicatorScrollBar scrollBar;
        private readonly Timer fadeOutTimer = new Timer { Interval = 600 };
        private ScrollbarAnimationType scrollbarAnimation;
        private string[] lines;
        private int offsetY;
        private bool dragging;
        private int dragStartY;
        private int dragStartOffsetY;

        public TextViewer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, true);
            BackColor = Color.White;
            scrollBar = new VerticalIndicatorScrollBar(this, this);
            fadeOutTimer.Tick += (sender, e) =>
            {
                fadeOutTimer.Stop();
                scrollBar.FadeOut();
            };
            ScrollbarAnimation = ScrollbarAnimationType.VisibleDuringScrolling;
        }

        public VerticalIndicatorScrollBar ScrollBar
        {
            get { return scrollBar; }
        }

        /// <summary>
        /// Whether the scroll bar shows always, fades in while scrolling and out after, or never.
        /// </summary>
        public ScrollbarAnimationType ScrollbarAnimation
        {
            get { return scrollbarAnimation; }
            set
            {
                scrollbarAnimation = value;
                scrollBar.Visible = value != ScrollbarAnimationType.Off;
                scrollBar.Opacity = value == ScrollbarAnimationType.AlwaysVisible ? scrollBar.MaxOpacity : 0;
                Invalidate();
            }
        }

        /// <summary>
        /// How far the text is scrolled, from 0 to the part of the document below the view.
        /// </summary>
        public int OffsetY
        {
            get { return offsetY; }
            set
            {
                int clamped = Math.Max(0, Math.Min(value, VerticalDocumentDimension - VerticalViewDimension));
                if (clamped == offsetY)
                    return;
                offsetY = clamped;
                if (scrollbarAnimation == ScrollbarAnimationType.VisibleDuringScrolling)
                {
                    if (!fadeOutTimer.Enabled)
                        scrollBar.FadeIn();
                    fadeOutTimer.Stop();
                    fadeOutTimer.Start();
                }
                Invalidate();
            }
        }

        public int VerticalDocumentDimension
        {
            get { return Lines.Length * Font.Height + 2 * TextMargin; }
        }

        public int VerticalViewDimension
        {
            get { return ClientSize.Height; }
        }

        public Rectangle VerticalScrollBarArea
        {
            get { return new Rectangle(ClientSize.Width - BarWidth - 1, 1, BarWidth, ClientSize.Height - 2); }
        }

        /// <summary>
        /// Paints the background and the text that lie under the scroll bar area.
        /// </summary>
        public void GetScrollbarBackground(Graphics gfx, Rectangle area)
        {
            gfx.Clear(BackColor);
            gfx.TranslateTransform(-area.X, -area.Y);
            DrawLines(gfx);
            gfx.ResetTransform();
        }

        public void RedrawControl()
        {
            Invalidate();
        }

        private string[] Lines
        {
            get
            {
                if (lines == null)
                {
                    using (Bitmap bitmap = new Bitmap(1, 1))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        lines = TextWrapper.ResizeText(graphics, Font, Text, ClientSize.Width - BarWidth - 3 * TextMargin);
                    }
                }
                return lines;
            }
        }

        private void DrawLines(Graphics graphics)
        {
            using (Brush brush = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < Lines.Length; i++)
                {
                    graphics.DrawString(Lines[i], Font, brush, TextMargin, TextMargin + i * Font.Height - offsetY);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawLines(e.Graphics);
            scrollBar.Draw(e.Graphics);
        }

        private void TextLayoutChanged()
        {
            lines = null;
            offsetY = Math.Max(0, Math.Min(offsetY, VerticalDocumentDimension - VerticalViewDimension));
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TextLayoutChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            TextLayoutChanged();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            TextLayoutChanged();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            dragging = true;
            dragStartY = e.Y;
            dragStartOffsetY = offsetY;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                OffsetY = dragStartOffsetY - (e.Y - dragStartY);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        /// <summary>
        /// One notch of the wheel scrolls three lines.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            OffsetY -= e.Delta / 120 * 3 * Font.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                fadeOutTimer.Dispose();
                scrollBar.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
