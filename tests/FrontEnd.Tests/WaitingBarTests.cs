using System;
using System.Drawing;
using System.Windows.Forms;
using EvreRex.Common.TextRenderer;
using EvreRex.WaitingBar;
using Xunit;

namespace FrontEnd.Tests
{
    public class WaitingBarTests
    {
        private static readonly Color Indicator = Color.FromArgb(101, 185, 229);

        private static WaitingBar CreateBar(Form form, BarMode mode)
        {
            var bar = new WaitingBar { Size = new Size(300, 50), BarMode = mode, IndicatorColor = Indicator, SleepTime = 10 };
            form.Controls.Add(bar);
            return bar;
        }

        private static bool IsNear(Color expected, Color actual, int tolerance)
        {
            return Math.Abs(expected.R - actual.R) <= tolerance && Math.Abs(expected.G - actual.G) <= tolerance && Math.Abs(expected.B - actual.B) <= tolerance;
        }

        /// <summary>
        /// The x of the most indicator-blue pixel on the indicator's middle row.
        /// </summary>
        private static int IndicatorX(Bitmap bitmap)
        {
            int best = -1, bestBlue = -1;
            for (int x = 0; x < bitmap.Width; x++)
            {
                var pixel = bitmap.GetPixel(x, 38);
                if (pixel.B - pixel.R > bestBlue)
                {
                    bestBlue = pixel.B - pixel.R;
                    best = x;
                }
            }
            return best;
        }

        [Fact]
        public void WaitingModeShowsTheIndicatorMovingAcrossTheRoundedBarWithItsText()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var bar = CreateBar(form, BarMode.WaitingBar);
                bar.Text = "Please wait";
                form.Show();
                using (var before = Render.Control(bar))
                {
                    Assert.Equal(Color.White.ToArgb(), before.GetPixel(1, 1).ToArgb());
                    Assert.InRange(IndicatorX(before), 25, 35);
                    Assert.True(IsNear(Indicator, before.GetPixel(IndicatorX(before), 38), 30));
                    var textPixels = 0;
                    for (var x = 3; x < 100; x++)
                    {
                        for (var y = 3; y < 35; y++)
                        {
                            if (before.GetPixel(x, y).R > 120)
                            {
                                textPixels++;
                            }
                        }
                    }
                    Assert.True(textPixels > 20);
                }

                bar.AnimationStart();
                var until = DateTime.Now.AddMilliseconds(400);
                while (DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                bar.AnimationStop();
                using (var after = Render.Control(bar))
                {
                    Assert.True(IndicatorX(after) > 60);
                }
            }
        }

        [Fact]
        public void ProgressModeFillsTheValueShareAndRepaintsOnAChange()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var bar = CreateBar(form, BarMode.ProgressBar);
                bar.Value = 50;
                using (var half = Render.Control(bar))
                {
                    Assert.True(IsNear(Indicator, half.GetPixel(140, 38), 40));
                    Assert.False(IsNear(Indicator, half.GetPixel(170, 38), 80));
                }
                bar.Value = 80;
                using (var more = Render.Control(bar))
                {
                    Assert.True(IsNear(Indicator, more.GetPixel(170, 38), 40));
                }
            }
        }

        [Fact]
        public void ValueIsClampedToTheRangeAndTheRangeStaysOrdered()
        {
            using (var bar = new WaitingBar())
            {
                bar.Value = 150;
                Assert.Equal(100, bar.Value);
                bar.Maximum = 80;
                Assert.Equal(80, bar.Value);
                bar.Minimum = 90;
                Assert.Equal(0, bar.Minimum);
                bar.Minimum = 70;
                bar.Maximum = 70;
                Assert.Equal(80, bar.Maximum);
                Assert.Equal(70, bar.Minimum);
                Assert.Equal(80, bar.Value);
                bar.Minimum = -1;
                Assert.Equal(70, bar.Minimum);
                bar.Value = 10;
                Assert.Equal(70, bar.Value);
            }
        }

        [Fact]
        public void InkRendererDrawsTheSameRoundedShapeOnItsManagedAndNativePaths()
        {
            var ink = new InkColor(Color.FromArgb(200, 0, 0), Color.Empty, Color.Empty, Color.FromArgb(0, 0, 200));
            Func<bool, Bitmap> draw = managed =>
            {
                InkRenderer.forceManaged = managed;
                try
                {
                    var bitmap = new Bitmap(100, 60);
                    using (var graphics = Graphics.FromImage(bitmap))
                    using (var renderer = new InkRenderer())
                    {
                        graphics.Clear(Color.White);
                        renderer.FillInkShape(graphics, new Rectangle(0, 0, 99, 59), 20, ink, Color.Black, 1f, GradientFillDirection.TopToBottom);
                    }
                    return bitmap;
                }
                finally
                {
                    InkRenderer.forceManaged = false;
                }
            };
            using (var managed = draw(true))
            using (var native = draw(false))
            {
                foreach (var point in new[] { new Point(2, 2), new Point(97, 57), new Point(50, 5), new Point(50, 30), new Point(50, 54), new Point(3, 30), new Point(50, 0) })
                {
                    Assert.True(IsNear(managed.GetPixel(point.X, point.Y), native.GetPixel(point.X, point.Y), 24),
                        point + ": " + managed.GetPixel(point.X, point.Y) + " / " + native.GetPixel(point.X, point.Y));
                }
                Assert.Equal(Color.White.ToArgb(), managed.GetPixel(2, 2).ToArgb());
                Assert.True(managed.GetPixel(50, 5).R > 150);
                Assert.True(managed.GetPixel(50, 54).B > 150);
            }
        }

        [Fact]
        public void TextMarginsCompareByValueAndKeepTheirUnitsWhenReadBackOrClonedAtAnyScale()
        {
            var scale = Margins.GetScaleFactor();
            Margins.SetScaleFactor(new SizeF(1.5f, 2f));
            try
            {
                var margins = new Margins(4, 3, 2, 10);
                margins.Left = margins.Left;
                margins.Bottom = margins.Bottom;
                Assert.True(margins.Equals(margins));
                Assert.Equal(new Margins(4, 3, 2, 10), margins);
                Assert.Equal(margins, margins.Clone());
            }
            finally
            {
                Margins.SetScaleFactor(scale);
            }
        }

        [Fact]
        public void ManagedGradientFillsItsRectangleAndDrawsNothingWhenItHasNoHeight()
        {
            using (var bitmap = new Bitmap(20, 20))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                GradientRenderer.FillGradient(graphics, new Rectangle(5, 5, 10, 0), Color.Red, Color.Blue, GradientRenderer.GradientDirection.TopToBottom);
                GradientRenderer.FillGradient(graphics, new Rectangle(5, 5, 0, 10), Color.Red, Color.Blue, GradientRenderer.GradientDirection.LeftToRight);
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(5, 5).ToArgb());
                GradientRenderer.FillGradient(graphics, new Rectangle(5, 5, 10, 10), Color.Red, Color.Blue, GradientRenderer.GradientDirection.TopToBottom);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(8, 5).ToArgb());
                Assert.True(bitmap.GetPixel(8, 14).B > 200);
            }
        }

        [Fact]
        public void VignetteShadesTheBoundsInPlaceAndKeepsTheImageAtATransparentEdge()
        {
            using (var target = new Bitmap(40, 20))
            {
                using (var graphics = Graphics.FromImage(target))
                {
                    graphics.Clear(Color.Green);
                }
                VignetteRenderer.ApplyVignetteInPlace(target, new Rectangle(20, 0, 20, 20), Color.White, Color.Transparent);
                Assert.Equal(Color.Green.ToArgb(), target.GetPixel(9, 10).ToArgb());
                Assert.Equal(Color.White.ToArgb(), target.GetPixel(29, 9).ToArgb());
                Assert.Equal(Color.Green.ToArgb(), target.GetPixel(39, 19).ToArgb());
                var between = target.GetPixel(34, 9);
                Assert.True(between.R > 0 && between.R < 255 && between.G > 128, between.ToString());
            }
        }

        [Fact]
        public void PensAreCachedByTheirWholeColourAndExactWidth()
        {
            Assert.Same(GdiResourceCache.GetPen(Color.Red, 2f), GdiResourceCache.GetPen(Color.Red, 2f));
            var translucent = GdiResourceCache.GetPen(Color.FromArgb(100, Color.Red), 2f);
            Assert.Equal(100, translucent.Color.A);
            Assert.Equal(2.5f, GdiResourceCache.GetPen(Color.Red, 2.5f).Width);
        }

        [Fact]
        public void ACopiedMatrixHoldsTheElementsOfTheOriginal()
        {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var floats = new[] { typeof(float), typeof(float), typeof(float), typeof(float), typeof(float), typeof(float) };
            var original = typeof(Matrix).GetConstructor(flags, null, floats, null).Invoke(new object[] { 1f, 2f, 3f, 4f, 5f, 6f });
            var copy = typeof(Matrix).GetConstructor(flags, null, new[] { typeof(Matrix) }, null).Invoke(new[] { original });
            var elements = new float[6];
            typeof(Matrix).GetMethod("GetElements", flags).Invoke(copy, new object[] { elements });
            Assert.Equal(new[] { 1f, 2f, 3f, 4f, 5f, 6f }, elements);
        }

        [Fact]
        public void ResizeTextWrapsWordsToTheWidthAndKeepsLineBreaks()
        {
            using (var bitmap = new Bitmap(10, 10))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            {
                var width = (int)graphics.MeasureString("alpha beta", font).Width + 2;
                Assert.Equal(new[] { "alpha beta", "gamma", "delta" }, TextWrapper.ResizeText(graphics, font, "alpha beta gamma\ndelta", width));
                Assert.Equal(new[] { "extraordinarily", "long" }, TextWrapper.ResizeText(graphics, font, "extraordinarily long", 5));
            }
        }
    }
}
