using System;
using System.IO;
using System.Windows.Forms;

namespace JET3rd1GUI.Diagnostics
{	
	public static class LogExtentions
	{
        /// <summary>
        /// Escaped backslashes give a rooted device path.
        /// </summary>
        private const string logFile = "\\FFSDISK\\LJ3\\ExceptionLog.txt";
		
		public static void LogError (Exception ex)
		{
			Append(Convert.ToString(ex));
		}
		
		/// <summary>
		/// Extension overload, so a form can report with this.LogError(ex).
		/// </summary>
		public static void LogError (this Form form, Exception ex)
		{
			Append((form == null ? "" : form.Name) + ": " + ex);
		}

		/// <summary>
		/// Appends one dated entry; a logger must not throw, so a failed write is dropped.
		/// </summary>
		private static void Append (string text)
		{
			try
			{
				File.AppendAllText(logFile, DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
			}
			catch (Exception)
			{
			}
		}
		
	}
}
