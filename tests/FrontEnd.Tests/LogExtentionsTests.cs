using System;
using System.IO;
using System.Windows.Forms;
using JET3rd1GUI.Diagnostics;
using Xunit;

namespace FrontEnd.Tests
{
    public class LogExtentionsTests
    {
        [Fact]
        public void LogErrorAppendsTheExceptionAndTheFormsName()
        {
            var root = Path.Combine(Path.GetPathRoot(Path.GetFullPath(".")), "FFSDISK");
            var logDir = Path.Combine(root, "LJ3");
            var logFile = Path.Combine(logDir, "ExceptionLog.txt");
            var created = !Directory.Exists(root);
            Directory.CreateDirectory(logDir);
            try
            {
                LogExtentions.LogError(new InvalidOperationException("first failure"));
                using (var form = new Form { Name = "MainForm" })
                {
                    form.LogError(new Exception("second failure"));
                }
                LogExtentions.LogError(null);

                var text = File.ReadAllText(logFile);
                Assert.Contains("InvalidOperationException: first failure", text);
                Assert.Contains("MainForm: System.Exception: second failure", text);
            }
            finally
            {
                File.Delete(logFile);
                if (created)
                {
                    Directory.Delete(root, true);
                }
            }
        }
    }
}
