using System;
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
		}
		
		/// <summary>
		/// Extension overload, so a form can report with this.LogError(ex).
		/// </summary>
		public static void LogError (this Form form, Exception ex)
		{
		}
		
	}
}
