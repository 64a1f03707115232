using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvreRex.TransparentControls;
using EvreRex.WaitingBar;
using JET3rd1GUI.Common;
using SoltaLin.Translation;
using SoltaLin.Translation.Data;

namespace Example
{
    /// <summary>
    /// One form that hosts the libraries' controls and shows what the helpers return.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            TranslationExtentions.DrariVexType = DrariVexType.DrariVex3Rd1;

            var form = new Form { Text = "FrontEnd example", ClientSize = new Size(640, 480), BackColor = Color.White };

            var progressBar = new NORSALIO.ProgressBar.ProgressBar { Location = new Point(10, 10), Size = new Size(300, 20), Value = 60 };
            form.Controls.Add(progressBar);

            var helpers = new Label
            {
                Location = new Point(10, 40),
                Size = new Size(300, 40),
                Text = "Version: " + Helper.Version + Environment.NewLine +
                       "State 1: " + Helper.MStateList(1, SoltaLins.English)
            };
            form.Controls.Add(helpers);

            var waitingBar = new WaitingBar { Location = new Point(10, 90), Size = new Size(300, 50), Text = "Please wait..." };
            form.Controls.Add(waitingBar);
            form.Shown += (sender, e) => waitingBar.AnimationStart();
            form.FormClosing += (sender, e) => waitingBar.AnimationStop();

            var progress = new WaitingBar
            {
                Location = new Point(10, 150),
                Size = new Size(300, 50),
                BarMode = BarMode.ProgressBar,
                Text = "Copying",
                Value = 40
            };
            form.Controls.Add(progress);

            var images = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images");
            var checkBox = new TCheckBox { Location = new Point(330, 10), Size = new Size(140, 24), Text = "Check me", TextMarginLeft = 26 };
            checkBox.ImageFileChecked = Path.Combine(images, "check_on.png");
            checkBox.ImageFileUnchecked = Path.Combine(images, "check_off.png");
            form.Controls.Add(checkBox);

            var radioPanel = new Panel { Location = new Point(330, 40), Size = new Size(150, 60), BackColor = Color.White };
            for (var i = 0; i < 2; i++)
            {
                var radio = new TRadioButton { Location = new Point(0, i * 28), Size = new Size(140, 24), Text = "Option " + (i + 1), TextMarginLeft = 26, Checked = i == 0 };
                radio.ImageFileChecked = Path.Combine(images, "radio_on.png");
                radio.ImageFileUnchecked = Path.Combine(images, "radio_off.png");
                radioPanel.Controls.Add(radio);
            }
            form.Controls.Add(radioPanel);

            var clicks = new Label { Location = new Point(330, 160), Size = new Size(300, 20) };
            form.Controls.Add(clicks);
            var imageButton = new TImageButton { Location = new Point(330, 110), Size = new Size(120, 40), Text = "Image button", ForeColor = Color.White };
            imageButton.ImageFileNormal = Path.Combine(images, "button.png");
            imageButton.ImageFilePressed = Path.Combine(images, "button_pressed.png");
            imageButton.Pressed += (sender, e) => clicks.Text = "Image button pressed";
            imageButton.Click += (sender, e) => clicks.Text = "Image button clicked";
            form.Controls.Add(imageButton);

            var vistaButton = new TVistaButton { Location = new Point(470, 110), Size = new Size(120, 40), Text = "Vista button" };
            vistaButton.Click += (sender, e) => clicks.Text = "Vista button clicked";
            form.Controls.Add(vistaButton);

            var pictureBox = new TPictureBox { Location = new Point(330, 190), Size = new Size(120, 90), ImageAlignment = Alignment.MiddleCenter, Text = "Picture" };
            pictureBox.ImageFile = Path.Combine(images, "picture.png");
            form.Controls.Add(pictureBox);

            var gauge = new EvreRex.Gauge.Gauge { Location = new Point(10, 220), Size = new Size(160, 160), Value = 65 };
            gauge.Ranges.Add(new EvreRex.Gauge.Range { StartValue = 0, EndValue = 70, BackColor = Color.LimeGreen });
            gauge.Ranges.Add(new EvreRex.Gauge.Range { StartValue = 70, EndValue = 100, BackColor = Color.Red });
            gauge.LimitLines.Add(new EvreRex.Gauge.LimitLine { Value = 90, BackColor = Color.Black });
            gauge.OutOfRangeIndicator.Visible = true;
            gauge.OutOfRangeIndicator.ColorAboveMax = Color.Red;
            gauge.OutOfRangeIndicator.ColorBelowMin = Color.Blue;
            form.Controls.Add(gauge);

            var textViewer = new EvreRex.TextViewer.TextViewer { Location = new Point(470, 190), Size = new Size(160, 120) };
            textViewer.Text = string.Join(" ", Enumerable.Repeat("Drag this text or turn the mouse wheel to scroll it.", 8));
            form.Controls.Add(textViewer);

            Application.Run(form);
        }
    }
}
