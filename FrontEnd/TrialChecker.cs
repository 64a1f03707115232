/*
 * Tracks a 30-day trial per name by storing the first-run date, encoded by DateCodec, under a key
 * of the current user's registry. IsTrialActive reads the stored value. On first run it writes
 * today's date and reports the full period. Otherwise it decodes the date and checks that today
 * lies between it and thirty days later.
 */
using System;
using System.Text;
using System.Security.Permissions;
using Microsoft.Win32;

internal sealed class TrialChecker
{
    private const int m_trialPeriodDays = 30;

    private string m_name;

    public TrialChecker(string name)
    {
        m_name = name;
    }

    #region Registry Methods
    private void RegSetup(string date)
    {
        RegistryKey localKey = Registry.CurrentUser.OpenSubKey(StringResources.GetString(-1910916256), true);
        // CreateSubKey leaves an existing subkey in place, so the open that follows finds it
        // either way.
        localKey.CreateSubKey(StringResources.GetString(-1910916239));
        RegistryKey rootKey = localKey.OpenSubKey(StringResources.GetString(-1910916239), true);

        string keyName = m_name + StringResources.GetString(-1910916287);
        localKey.CreateSubKey(keyName);

        // The value name is the trial name plus a fixed suffix, the same name RegLocal reads back.
        rootKey.SetValue(keyName, date);
        rootKey.Close();
        localKey.Close();
    }

    private string RegLocal()
    {
        RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(StringResources.GetString(-1910916278));
        // A missing key means no recorded date, which IsTrialActive treats as a first run.
        if (rootKey == null)
        {
            return null;
        }
        string date = (string)rootKey.GetValue(m_name + StringResources.GetString(-1910916287));
        rootKey.Close();
        return date;
    }

    public bool IsTrialActive(out int daysLeft)
    {
        daysLeft = 0;
        string localRegister = RegLocal();
        if (localRegister == null || string.Empty.Equals(localRegister))
        {
            RegCreate();
            daysLeft = m_trialPeriodDays;
            return true;
        }
        else
        {
            DateTime firstDate = ParseDate(localRegister);
            // ParseDate returns MaxValue when decoding throws, so an unreadable stored date ends
            // the trial.
            if (DateTime.MaxValue.Equals(firstDate))
            {
                return false;
            }
            DateTime maxDate = firstDate.AddDays(m_trialPeriodDays);
            TimeSpan dif = maxDate - DateTime.Today;
            // Example: first date day 0 and today day 10 give maxDate day 30 and daysLeft 20. Past
            // the end the value turns negative.
            daysLeft = dif.Days;
            if (DateTime.Today.CompareTo(firstDate) >= 0)
            {
                // The last day still counts: on day 30 daysLeft is 0 and the result is true.
                return DateTime.Today.CompareTo(maxDate) <= 0;
            }
            else
            {
                return false;
            }
        }            
    }

    private void RegCreate()
    {
        string date = FormatDate(DateTime.Today);
        RegSetup(date);
    }

    internal DateTime ParseDate(string str)
    {
        DateTime date = DateTime.MaxValue;
        try
        {
            date = DateCodec.pk(str);
        }
        catch (Exception)
        {
        } 
        return date;
    }

    internal string FormatDate(DateTime date)
    {
        return DateCodec.pj(date);
    }

    #endregion Registry Methods
}
