using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvreRex.TextViewer;
using Xunit;

namespace FrontEnd.Tests
{
    public class TextViewerTests
    {
        private class FixedScrollable : IVerticallyScrollable
        {
            public Rectangle VerticalScrollBarArea { get; set; }
            public int OffsetY { get; set; }
            public int VerticalViewDimension { get; set; }
            public int VerticalDocumentDimension { get; set; }
            public void GetScrollbarBackground(Graphics gfx, Rectangle area) { }
            public void RedrawControl() { }
        }

        private static void PumpUntil(Func<bool> done, int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
            }
        }

        private static TextViewer CreateViewer(Form form)
        {
            var viewer = new TextViewer { Size = new Size(160, 100), ForeColor = Color.Black };
            viewer.Text = string.Join(" ", Enumerable.Repeat("Some words to fill the viewer.", 20));
            form.Controls.Add(viewer);
            form.Show();
            return viewer;
        }

        private static int ThumbTop(TextViewer viewer)
        {
            using (var bitmap = Render.Control(viewer))
            {
                var x = viewer.VerticalScrollBarArea.X + 3;
                for (var y = 0; y < bitmap.Height; y++)
                {
                    if (bitmap.GetPixel(x, y).R < 200)
                    {
                        return y;
                    }
                }
                return -1;
            }
        }

        [Fact]
        public void DraggingAndTheWheelScrollTheTextAndTheThumbFadesInAndOut()
        {
            using (var form = new Form())
            {
                var viewer = CreateViewer(form);
                Assert.True(viewer.VerticalDocumentDimension > 3 * viewer.VerticalViewDimension);
                Assert.Equal(0, viewer.ScrollBar.Opacity);

                Render.Raise(viewer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 80, 0));
                Render.Raise(viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 50, 20, 0));
                Render.Raise(viewer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 50, 20, 0));
                Assert.Equal(60, viewer.OffsetY);

                Render.Raise(viewer, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 50, 50, -120));
                Assert.Equal(60 + 3 * viewer.Font.Height, viewer.OffsetY);

                PumpUntil(() => viewer.ScrollBar.Opacity == viewer.ScrollBar.MaxOpacity, 2000);
                Assert.Equal(viewer.ScrollBar.MaxOpacity, viewer.ScrollBar.Opacity);
                var thumbTop = ThumbTop(viewer);
                Assert.True(thumbTop > 5);
                viewer.OffsetY = 0;
                Assert.True(ThumbTop(viewer) < thumbTop);

                PumpUntil(() => viewer.ScrollBar.Opacity == 0, 3000);
                Assert.Equal(0, viewer.ScrollBar.Opacity);
                Assert.Equal(-1, ThumbTop(viewer));
            }
        }

        [Fact]
        public void ScrollingStopsAtBothEndsOfTheDocument()
        {
            using (var form = new Form())
            {
                var viewer = CreateViewer(form);
                viewer.OffsetY = -40;
                Assert.Equal(0, viewer.OffsetY);
                viewer.OffsetY = 100000;
                Assert.Equal(viewer.VerticalDocumentDimension - viewer.VerticalViewDimension, viewer.OffsetY);
                viewer.Text = "short";
                Assert.Equal(0, viewer.OffsetY);
            }
        }

        [Fact]
        public void AlwaysAndOffShowTheBarOrNot()
        {
            using (var form = new Form())
            {
                var viewer = CreateViewer(form);
                viewer.ScrollbarAnimation = ScrollbarAnimationType.AlwaysVisible;
                Assert.Equal(viewer.VerticalScrollBarArea.Y, ThumbTop(viewer));
                viewer.ScrollbarAnimation = ScrollbarAnimationType.Off;
                viewer.OffsetY = 50;
                Assert.Equal(-1, ThumbTop(viewer));
            }
        }

        [Fact]
        public void ThumbIsTheViewsShareOfTheDocumentAtTheOffsetsPlace()
        {
            var parent = new FixedScrollable { VerticalScrollBarArea = new Rectangle(10, 5, 6, 200), VerticalDocumentDimension = 1000, VerticalViewDimension = 250 };
            using (var bar = new VerticalIndicatorScrollBar(parent, null))
            {
                var thumb = typeof(VerticalIndicatorScrollBar).GetMethod("GetThumbBounds", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<int, Rectangle> at = offset =>
                {
                    parent.OffsetY = offset;
                    return (Rectangle)thumb.Invoke(bar, null);
                };
                Assert.Equal(new Rectangle(10, 5, 6, 50), at(0));
                Assert.Equal(new Rectangle(10, 80, 6, 50), at(375));
                Assert.Equal(new Rectangle(10, 155, 6, 50), at(750));
                Assert.Equal(new Rectangle(10, 5, 6, 45), at(-100));
                parent.VerticalDocumentDimension = 100;
                Assert.Equal(new Rectangle(10, 5, 6, 200), at(0));
            }
        }

        [Fact]
        public void FadeInRisesToMaxOpacityAndFadeOutFallsToZero()
        {
            using (var form = new Form())
            {
                form.Show();
                var parent = new FixedScrollable { VerticalScrollBarArea = new Rectangle(0, 0, 6, 100), VerticalDocumentDimension = 400, VerticalViewDimension = 100 };
                using (var bar = new VerticalIndicatorScrollBar(parent, form) { Opacity = 0, MaxOpacity = 200 })
                {
                    bar.Opacity = 0;
                    bar.FadeIn();
                    PumpUntil(() => bar.Opacity == 200, 2000);
                    Assert.Equal(200, bar.Opacity);
                    bar.FadeOut();
                    PumpUntil(() => bar.Opacity == 0, 2000);
                    Assert.Equal(0, bar.Opacity);
                }
            }
        }
    }
}
