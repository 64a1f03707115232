using System.Drawing;
using EvreRex.Gauge;
using Xunit;

namespace FrontEnd.Tests
{
    public class GaugeTests
    {
        private static int CountPixels(Bitmap bitmap, Rectangle area, Color color)
        {
            var count = 0;
            for (var x = area.Left; x < area.Right; x++)
            {
                for (var y = area.Top; y < area.Bottom; y++)
                {
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        [Fact]
        public void NeedleAngleFollowsTheValueAndStopsAtTheEndsOfTheDial()
        {
            using (var gauge = new Gauge { Minimum = 10, Maximum = 110 })
            {
                Assert.Equal(-135, gauge.Needle.Angle);
                gauge.Value = 60;
                Assert.Equal(0, gauge.Needle.Angle);
                gauge.Value = 85;
                Assert.Equal(67.5, gauge.Needle.Angle);
                gauge.Value = 500;
                Assert.Equal(135, gauge.Needle.Angle);
                gauge.Value = -5;
                Assert.Equal(-135, gauge.Needle.Angle);
                gauge.Maximum = 10;
                Assert.Equal(110, gauge.Maximum);
            }
        }

        [Fact]
        public void RangesAreBandsAlongTheDialAndLimitLinesMarks()
        {
            using (var gauge = new Gauge { Size = new Size(100, 100), BackColor = Color.White })
            {
                gauge.Ranges.Add(new Range { StartValue = 0, EndValue = 50, BackColor = Color.Blue });
                gauge.LimitLines.Add(new LimitLine { Value = 100, BackColor = Color.Lime });
                using (var bitmap = Render.Control(gauge))
                {
                    Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(5, 50).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(45, 4).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(55, 4).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(95, 50).ToArgb());
                    Assert.True(CountPixels(bitmap, new Rectangle(70, 70, 20, 20), Color.Lime) > 5);
                }
            }
        }

        [Fact]
        public void OutOfRangeArrowShowsInItsColourBeyondTheEndThatWasPassed()
        {
            using (var gauge = new Gauge { Size = new Size(100, 100), BackColor = Color.White, Value = 150 })
            {
                gauge.OutOfRangeIndicator.ColorAboveMax = Color.Red;
                gauge.OutOfRangeIndicator.ColorBelowMin = Color.Blue;
                var right = new Rectangle(55, 70, 45, 30);
                var left = new Rectangle(0, 70, 45, 30);
                using (var hidden = Render.Control(gauge))
                {
                    Assert.Equal(0, CountPixels(hidden, right, Color.Red));
                }
                gauge.OutOfRangeIndicator.Visible = true;
                using (var above = Render.Control(gauge))
                {
                    Assert.True(CountPixels(above, right, Color.Red) > 10);
                    Assert.Equal(0, CountPixels(above, left, Color.Blue));
                }
                gauge.Value = -1;
                using (var below = Render.Control(gauge))
                {
                    Assert.True(CountPixels(below, left, Color.Blue) > 10);
                    Assert.Equal(0, CountPixels(below, right, Color.Red));
                }
                gauge.Value = 50;
                using (var inside = Render.Control(gauge))
                {
                    Assert.Equal(0, CountPixels(inside, left, Color.Blue) + CountPixels(inside, right, Color.Red));
                }
            }
        }

        [Fact]
        public void ChangingAPartRepaintsTheGauge()
        {
            using (var gauge = new Gauge())
            {
                var range = new Range();
                gauge.Ranges.Add(range);
                var handle = gauge.Handle;
                var repaints = 0;
                gauge.Invalidated += (sender, e) => repaints++;
                range.BackColor = Color.Orange;
                Assert.Equal(1, repaints);
                gauge.Ranges.Remove(range);
                Assert.Equal(2, repaints);
                range.BackColor = Color.Pink;
                Assert.Equal(2, repaints);
                gauge.Value = 30;
                Assert.True(repaints > 2);
            }
        }

        [Fact]
        public void AnItemPutInThroughTheIndexerIsRelayedInsteadOfTheOneItReplaced()
        {
            using (var gauge = new Gauge())
            {
                var oldRange = new Range();
                var newRange = new Range();
                var oldLine = new LimitLine();
                var newLine = new LimitLine();
                gauge.Ranges.Add(oldRange);
                gauge.LimitLines.Add(oldLine);
                gauge.Ranges[0] = newRange;
                gauge.LimitLines[0] = newLine;
                var senders = new System.Collections.Generic.List<object>();
                gauge.Ranges.PropertyChanged += (sender, e) => senders.Add(sender);
                gauge.LimitLines.PropertyChanged += (sender, e) => senders.Add(sender);
                oldRange.BackColor = Color.Orange;
                oldLine.BackColor = Color.Orange;
                newRange.BackColor = Color.Orange;
                newLine.BackColor = Color.Orange;
                Assert.Equal(new object[] { newRange, newLine }, senders);
            }
        }

        [Fact]
        public void PartSizesStayInPercentUnitsWhenReadAndWrittenBackOnALargerGauge()
        {
            using (var gauge = new Gauge { Size = new Size(200, 200) })
            {
                var range = new Range();
                gauge.Ranges.Add(range);
                var width = range.Width;
                Render.Control(gauge).Dispose();
                gauge.Needle.Length = gauge.Needle.Length;
                gauge.Needle.Width = gauge.Needle.Width;
                range.Width = range.Width;
                gauge.OutOfRangeIndicator.ArrowSize = gauge.OutOfRangeIndicator.ArrowSize;
                gauge.OutOfRangeIndicator.Padding = gauge.OutOfRangeIndicator.Padding;
                Assert.Equal(new[] { 40, 6, width, 10, 2 }, new[] { gauge.Needle.Length, gauge.Needle.Width, range.Width, gauge.OutOfRangeIndicator.ArrowSize, gauge.OutOfRangeIndicator.Padding });
            }
        }
    }
}
