using System;
using System.Drawing;
using System.Windows.Forms;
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

            var waitingBar = new EvreRex.WaitingBar.WaitingBar { Location = new Point(10, 90), Size = new Size(300, 50), Text = "Please wait..." };
            form.Controls.Add(waitingBar);
            form.Shown += (sender, e) => waitingBar.AnimationStart();
            form.FormClosing += (sender, e) => waitingBar.AnimationStop();

            var progress = new EvreRex.WaitingBar.WaitingBar
            {
                Location = new Point(10, 150),
                Size = new Size(300, 50),
                BarMode = EvreRex.WaitingBar.BarMode.ProgressBar,
                Text = "Copying",
                Value = 40
            };
            form.Controls.Add(progress);

            Application.Run(form);
        }
    }
}
