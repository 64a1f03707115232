using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvreRex.Common;
using EvreRex.Common.TextRenderer;
using EvreRex.TransparentControls;
using EvreRex.WaitingBar;
using Xunit;

namespace FrontEnd.Tests
{
    public class TransparentControlsTests
    {
        /// <summary>
        /// Writes a PNG of one colour, or of two halves, into the temp folder.
        /// </summary>
        private static string Png(Color left, Color right, int width = 20, int height = 20)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                for (var x = 0; x < width; x++)
                {
                    for (var y = 0; y < height; y++)
                    {
                        bitmap.SetPixel(x, y, x < width / 2 ? left : right);
                    }
                }
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private static string Png(Color color)
        {
            return Png(color, color);
        }

        private static MouseEventArgs LeftButton
        {
            get { return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0); }
        }

        private static bool IsNear(Color expected, Color actual)
        {
            return Math.Abs(expected.R - actual.R) < 12 && Math.Abs(expected.G - actual.G) < 12 && Math.Abs(expected.B - actual.B) < 12;
        }

        [Fact]
        public void CheckBoxShowsItsFileImagesAndAClickTogglesOnce()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var box = new TCheckBox { Size = new Size(100, 24), Text = "" };
                box.ImageFileChecked = Png(Color.Green);
                box.ImageFileUnchecked = Png(Color.Red);
                form.Controls.Add(box);
                var changes = 0;
                box.CheckStateChanged += (sender, e) => changes++;

                using (var unchecked1 = Render.Control(box))
                {
                    Assert.Equal(Color.Red.ToArgb(), unchecked1.GetPixel(10, 12).ToArgb());
                }
                box.PerformClick(0);
                Assert.True(box.Checked);
                Assert.Equal(1, changes);
                using (var checked1 = Render.Control(box))
                {
                    Assert.Equal(Color.Green.ToArgb(), checked1.GetPixel(10, 12).ToArgb());
                }

                Render.Raise(box, "OnMouseDown", LeftButton);
                Render.Raise(box, "OnClick", EventArgs.Empty);
                Render.Raise(box, "OnMouseUp", LeftButton);
                Assert.False(box.Checked);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void CheckingARadioButtonUnchecksItsSiblings()
        {
            using (var form = new Form())
            {
                var first = new TRadioButton { Checked = true };
                var second = new TRadioButton { Location = new Point(0, 30) };
                form.Controls.Add(first);
                form.Controls.Add(second);

                second.PerformClick(0);
                Assert.True(second.Checked);
                Assert.False(first.Checked);

                second.PerformClick(0);
                Assert.True(second.Checked);
                Render.Raise(first, "OnClick", EventArgs.Empty);
                Assert.True(first.Checked);
                Assert.False(second.Checked);
            }
        }

        [Fact]
        public void ImageButtonShowsItsPressedAndDisabledImagesAndRaisesPressedAndClick()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var button = new TImageButton { Size = new Size(40, 20), Text = "" };
                button.ImageFileNormal = Png(Color.Blue, Color.Blue, 40, 20);
                button.ImageFilePressed = Png(Color.Orange, Color.Orange, 40, 20);
                button.ImageFileDisabled = Png(Color.Gray, Color.Gray, 40, 20);
                form.Controls.Add(button);
                int pressed = 0, clicked = 0;
                button.Pressed += (sender, e) => pressed++;
                button.Click += (sender, e) => clicked++;

                Assert.Equal(Color.Blue.ToArgb(), Render.Control(button).GetPixel(20, 10).ToArgb());
                Render.Raise(button, "OnMouseDown", LeftButton);
                Assert.Equal(1, pressed);
                Assert.Equal(Color.Orange.ToArgb(), Render.Control(button).GetPixel(20, 10).ToArgb());
                Render.Raise(button, "OnClick", EventArgs.Empty);
                Render.Raise(button, "OnMouseUp", LeftButton);
                Assert.Equal(1, clicked);
                Assert.Equal(Color.Blue.ToArgb(), Render.Control(button).GetPixel(20, 10).ToArgb());

                button.PerformClick(0);
                Assert.Equal(2, pressed);
                Assert.Equal(2, clicked);

                button.Enabled = false;
                Assert.Equal(Color.Gray.ToArgb(), Render.Control(button).GetPixel(20, 10).ToArgb());
            }
        }

        [Fact]
        public void VistaButtonPaintsARoundedGradientWithBorderAndTextAndClicks()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var button = new TVistaButton { Size = new Size(120, 30), Text = "OK" };
                form.Controls.Add(button);
                using (var bitmap = Render.Control(button))
                {
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
                    var top = bitmap.GetPixel(30, 4);
                    var bottom = bitmap.GetPixel(30, 25);
                    Assert.True(top.B > top.R && bottom.B > bottom.R);
                    Assert.True(top.R > bottom.R + 40);
                    Assert.True(bitmap.GetPixel(60, 0).B < 220);
                    var textPixels = 0;
                    for (var x = 45; x < 75; x++)
                    {
                        for (var y = 8; y < 22; y++)
                        {
                            var pixel = bitmap.GetPixel(x, y);
                            if (pixel.R > 200 && pixel.G > 200)
                            {
                                textPixels++;
                            }
                        }
                    }
                    Assert.True(textPixels > 10);
                }

                var handle = button.Handle;
                Thread clickThread = null;
                button.Click += (sender, e) => clickThread = Thread.CurrentThread;
                button.PerformClick(0);
                for (var i = 0; i < 200 && clickThread == null; i++)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                }
                Assert.Same(Thread.CurrentThread, clickThread);
            }
        }

        [Fact]
        public void PictureBoxDrawsThePngWithItsAlphaAtTheAlignmentAndItsText()
        {
            using (var form = new Form { BackColor = Color.White })
            {
                var box = new TPictureBox { Size = new Size(60, 40), ImageAlignment = Alignment.MiddleCenter };
                box.ImageFile = Png(Color.Blue, Color.FromArgb(128, 255, 0, 0));
                form.Controls.Add(box);
                using (var bitmap = Render.Control(box))
                {
                    Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(25, 20).ToArgb());
                    Assert.True(IsNear(Color.FromArgb(255, 127, 127), bitmap.GetPixel(35, 20)));
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(15, 20).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(30, 5).ToArgb());
                }

                box.ImageAlignment = Alignment.BottomRight;
                box.Text = "Hi";
                box.ForeColor = Color.Black;
                box.TextAlignment = Alignment.TopLeft;
                using (var bitmap = Render.Control(box))
                {
                    Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(45, 35).ToArgb());
                    var dark = 0;
                    for (var x = 0; x < 20; x++)
                    {
                        for (var y = 0; y < 15; y++)
                        {
                            if (bitmap.GetPixel(x, y).R < 100)
                            {
                                dark++;
                            }
                        }
                    }
                    Assert.True(dark > 5);
                }

#pragma warning disable 618
                box.TransparentImageResourceName = "picture.png";
#pragma warning restore 618
                box.Text = "";
                box.ImageAlignment = Alignment.MiddleCenter;
                using (var bitmap = Render.Control(box))
                {
                    Assert.NotEqual(Color.White.ToArgb(), bitmap.GetPixel(30, 20).ToArgb());
                }
            }
        }

        [Fact]
        public void ImageBoundsFollowTheAlignmentOrFillTheControlWhenStretched()
        {
            using (var button = new TImageButton { Size = new Size(100, 50) })
            {
                var bounds = typeof(TButtonBase).GetMethod("GetImageDestBounds", BindingFlags.Instance | BindingFlags.NonPublic);
                Func<Alignment, bool, Rectangle> call = (alignment, stretch) => (Rectangle)bounds.Invoke(button, new object[] { alignment, stretch, 60, 20 });
                Assert.Equal(new Rectangle(0, 0, 60, 20), call(Alignment.TopLeft, false));
                Assert.Equal(new Rectangle(20, 15, 60, 20), call(Alignment.MiddleCenter, false));
                Assert.Equal(new Rectangle(40, 30, 60, 20), call(Alignment.BottomRight, false));
                Assert.Equal(new Rectangle(0, 0, 100, 50), call(Alignment.MiddleCenter, true));
            }
        }

        /// <summary>
        /// The bounding box of the dark pixels drawn by TextWrapper.DrawText.
        /// </summary>
        private static Rectangle InkOfText(Alignment alignment, TextWrappingModes mode, string text)
        {
            using (var bitmap = new Bitmap(200, 100))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            {
                graphics.Clear(Color.White);
                TextWrapper.DrawText(graphics, new Rectangle(10, 10, 120, 80), text, font, Color.Black, alignment, mode);
                int left = 200, top = 100, right = -1, bottom = -1;
                for (var x = 0; x < 200; x++)
                {
                    for (var y = 0; y < 100; y++)
                    {
                        if (bitmap.GetPixel(x, y).R < 128)
                        {
                            left = Math.Min(left, x);
                            top = Math.Min(top, y);
                            right = Math.Max(right, x);
                            bottom = Math.Max(bottom, y);
                        }
                    }
                }
                return Rectangle.FromLTRB(left, top, right, bottom);
            }
        }

        [Fact]
        public void DrawTextAlignsInTheRectangleAndWrapsOnlyInWordWrapMode()
        {
            var topLeft = InkOfText(Alignment.TopLeft, TextWrappingModes.NoWrap, "Ab");
            Assert.InRange(topLeft.Left, 10, 14);
            Assert.InRange(topLeft.Top, 10, 16);
            var bottomRight = InkOfText(Alignment.BottomRight, TextWrappingModes.NoWrap, "Ab");
            Assert.InRange(bottomRight.Right, 120, 130);
            Assert.InRange(bottomRight.Bottom, 80, 90);
            var center = InkOfText(Alignment.MiddleCenter, TextWrappingModes.NoWrap, "Ab");
            Assert.InRange((center.Left + center.Right) / 2, 66, 74);

            const string longText = "alpha beta gamma delta epsilon zeta";
            var oneLine = InkOfText(Alignment.TopLeft, TextWrappingModes.NoWrap, longText);
            var wrapped = InkOfText(Alignment.TopLeft, TextWrappingModes.WordWrap, longText);
            Assert.True(oneLine.Height < 20);
            Assert.True(wrapped.Right <= 130);
            Assert.True(wrapped.Height > 2 * oneLine.Height);
        }

        [Fact]
        public void BackgroundOpacityIsThePercentAsAlphaAndStopsAtAHundred()
        {
            using (var button = new TVistaButton())
            {
                Assert.Equal(85, button.OpacityPercent);
                Assert.Equal(255, button.BackgroundOpacity);
                button.BackgroundOpacityPercent = 50;
                Assert.Equal(127, button.BackgroundOpacity);
                button.BackgroundOpacityPercent = 150;
                Assert.Equal(100, button.BackgroundOpacityPercent);
                Assert.Equal(255, button.BackgroundOpacity);
            }
        }

        [Fact]
        public void PngImageLoadsFromFileResourceAndBytesAndRejectsBadData()
        {
            var path = Png(Color.Blue, Color.Red, 30, 10);
            using (var fromFile = new PngImage { ImageFromFile = path })
            using (var fromResource = new PngImage())
            using (var fromBytes = new PngImage())
            {
                Assert.Equal(new Size(30, 10), fromFile.Size);
                Assert.Equal(path, fromFile.ImageFromFile);

                fromResource.SetImageFromResx(typeof(TCheckBox).Assembly, "ARMED.png");
                Assert.Equal("ARMED.png", fromResource.ImageFromResx);
                Assert.Equal(new Size(16, 16), fromResource.Size);

                fromBytes.LoadImageFromArray(File.ReadAllBytes(path));
                using (var bitmap = new Bitmap(30, 10))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    fromBytes.Draw(graphics, new Rectangle(0, 0, 30, 10));
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(25, 5).ToArgb());
                }
                Assert.Throws<ArgumentException>(() => fromBytes.LoadImageFromArray(new byte[] { 1, 2, 3 }));
            }
        }
    }
}
