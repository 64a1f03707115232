/*
 * Measures elapsed milliseconds against one static start stamp that Restart sets. Every reader
 * subtracts that stamp from Environment.TickCount, so Restart must run before the first reading or
 * the raw tick count comes back.
 */
using System;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Utilities for performance diagnosis.
/// </summary>
internal sealed class ElapsedTimer
{
    private static int _StartTimeStamp;


    /// <summary>
    /// Synchronyzes time stamp.
    /// </summary>
    public static void Restart()
    {
        _StartTimeStamp = Environment.TickCount;
    }


    public static void ShowElapsedMessage(string methodName)
    {
        // Unchecked int subtraction keeps the difference right across one TickCount wrap.
        int timePassed = Environment.TickCount - _StartTimeStamp;
        MessageBox.Show(methodName + timePassed.ToString() + StringResources.GetString(-1910917081));
    }

    public static int GetElapsedMilliseconds()
    {
        int timePassed = Environment.TickCount - _StartTimeStamp;
        return timePassed;
    }

    public static int ReadAndRestart()
    {
        int timePassed = Environment.TickCount - _StartTimeStamp;
        // Reading first makes the returned span end exactly where the next one starts.
        Restart();
        return timePassed;
    }
}
