using System;
using System.Drawing;
using Xunit;
using NorsalioProgressBar = NORSALIO.ProgressBar.ProgressBar;

namespace FrontEnd.Tests
{
    public class ProgressBarTests
    {
        private static NorsalioProgressBar CreateBar()
        {
            return new NorsalioProgressBar
            {
                Size = new Size(200, 12),
                BackColor = Color.White,
                ForeColor = Color.Black,
                BarColor = Color.Red,
                ShowGradient = false,
                Maximum = 200,
                Minimum = 100,
                Value = 150
            };
        }

        [Fact]
        public void PaintedBarCoversTheValueShareInsideTheBorder()
        {
            using (var bar = CreateBar())
            using (var bitmap = Render.Control(bar))
            {
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(5, 6).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(99, 6).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(110, 6).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(150, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(0, 6).ToArgb());
            }
        }

        [Fact]
        public void GradientRunsFromStartToEndColourAndBorderCanBeHidden()
        {
            using (var bar = CreateBar())
            {
                bar.ShowGradient = true;
                bar.ShowBorder = false;
                bar.GradientStartColor = Color.FromArgb(0, 0, 0);
                bar.GradientEndColor = Color.FromArgb(0, 0, 200);
                using (var bitmap = Render.Control(bar))
                {
                    Assert.True(bitmap.GetPixel(2, 6).B < 20);
                    Assert.True(bitmap.GetPixel(95, 6).B > 180);
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(150, 6).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(150, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void AGradientWithNoHeightOrNoWidthDrawsNothing()
        {
            using (var bitmap = new Bitmap(10, 10))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                NORSALIO.Draw.Gradient(graphics, new Rectangle(2, 2, 5, 0), Color.Red, Color.Blue, 0, 0);
                NORSALIO.Draw.Gradient(graphics, new Rectangle(2, 2, 0, 5), Color.Red, Color.Blue, 1, 0);
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
            }
        }

        [Fact]
        public void RangeRulesKeepMaximumAboveMinimumAndRejectValuesOutside()
        {
            using (var bar = CreateBar())
            {
                bar.Maximum = 100;
                bar.Minimum = 200;
                Assert.Equal(100, bar.Minimum);
                Assert.Equal(200, bar.Maximum);
                Assert.Throws<Exception>(() => bar.Value = 201);
                Assert.Throws<Exception>(() => bar.Value = 99);
                Assert.Equal(150, bar.Value);
            }
        }
    }
}
