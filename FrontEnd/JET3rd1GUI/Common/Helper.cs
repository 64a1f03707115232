namespace JET3rd1GUI.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Xml.Serialization;

    using SoltaLin.Translation;
    using SoltaLin.Translation.Data;

    /// <summary>
    /// Represents a static helper class for some small helper methods.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Gets the version.
        /// </summary>
        public static string Version
        {
            get
            {
                var version = "--.--.--.--";

                try
                {
                    // The path is relative, so it resolves against the process working directory,
                    // not the executable folder.
                    using (var sr = new StreamReader(@"FFSDISK\LJ3\Version.txt"))
                    {
                        string line;
                        // Only the first line is used; an empty file leaves the placeholder in
                        // place.
                        if ((line = sr.ReadLine()) != null)
                        {
                            version = line;
                        }
                    }
                }
                catch
                {
                    // Ignore errors
                }

                // Any read failure, including a missing file, yields the dashed placeholder
                // instead of throwing.
                return version;
            }
        }

        #region internal messages

        /// <summary>
        /// Function to decode the M-state value to a readable string!
        /// </summary>
        /// <param name="aState">The a state.</param>
        /// <param name="language">The language to use.</param>
        /// <returns>
        /// Error-state string
        /// </returns>
        public static string MStateList(int aState, SoltaLins language)
        {
            // State codes map to message ids that are not contiguous, so each case must be kept
            // explicitly when adding or moving states.
            switch (aState)
            {
                case 0:
                    return ((DrariVexMessage)10).ToMessage(language);
                case 1:
                    return ((DrariVexMessage)11).ToMessage(language);
                case 2:
                    return ((DrariVexMessage)1316).ToMessage(language);
                case 3:
                    return ((DrariVexMessage)13).ToMessage(language);
                case 4:
                    return ((DrariVexMessage)14).ToMessage(language);
                case 5:
                    return ((DrariVexMessage)15).ToMessage(language);
                case 6:
                    return ((DrariVexMessage)16).ToMessage(language);
                case 7:
                    return ((DrariVexMessage)17).ToMessage(language);
                case 8:
                    return ((DrariVexMessage)18).ToMessage(language);
                case 9:
                    return ((DrariVexMessage)19).ToMessage(language);
                case 10:
                    return ((DrariVexMessage)20).ToMessage(language);
                case 11:
                    return ((DrariVexMessage)21).ToMessage(language);
                case 12:
                    return ((DrariVexMessage)22).ToMessage(language);
                case 13:
                    return ((DrariVexMessage)23).ToMessage(language);
                case 14:
                    return ((DrariVexMessage)24).ToMessage(language);
                case 15:
                    return ((DrariVexMessage)145).ToMessage(language);
                case 16:
                    return ((DrariVexMessage)26).ToMessage(language);
                case 17:
                    return ((DrariVexMessage)27).ToMessage(language);
                case 18:
                    return ((DrariVexMessage)28).ToMessage(language);
                case 19:
                    return ((DrariVexMessage)29).ToMessage(language);
            }

            // Codes outside 0 to 19, including negatives, fall through to this untranslated text.
            return "unknown State";
        }

        /// <summary>
        /// Decodes the information text.
        /// </summary>
        /// <param name="plainText">The plain text.</param>
        /// <returns>encoded text</returns>
        public static string DecodeInfoText(string plainText)
        {
            // Despite the name this encodes: the UTF-8 bytes are returned as Base64, so "A"
            // becomes "QQ==". A null input throws.
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plainText));
        }

        #endregion

        /// <summary>
        /// Gets the attribute of enum.
        /// </summary>
        /// <typeparam name="T">attribute type</typeparam>
        /// <param name="enumVal">The enum val.</param>
        /// <returns>attribute</returns>
        public static T GetAttributeOfEnum<T>(this Enum enumVal) where T : Attribute
        {
            var type = enumVal.GetType();
            // For a value with no named member, such as a combined flags value, ToString returns a
            // number or list and the member array is empty, so indexing throws.
            var memInfo = type.GetMember(enumVal.ToString());
            var attributes = memInfo[0].GetCustomAttributes(typeof(T), false);
            return attributes.Length > 0 ? (T)attributes[0] : null;
        }

        /// <summary>
        /// Saves the XML.
        /// </summary>
        /// <typeparam name="T">serialize type</typeparam>
        /// <param name="instanceToSave">The instance to save.</param>
        /// <param name="path">The path.</param>
        /// <returns>true, on success</returns>
        public static bool SaveXml<T>(T instanceToSave, string path) where T : class
        {
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                // The writer is closed even if serialization throws.
                using (TextWriter textWriter = new StreamWriter(path))
                {
                    serializer.Serialize(textWriter, instanceToSave);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Worker thread function to save XML.
        /// </summary>
        /// <typeparam name="T">serialize type</typeparam>
        /// <param name="instanceToSave">The instance to save.</param>
        /// <param name="path">The path.</param>
        private static void WorkerSaveXml<T>(T instanceToSave, string path) where T : class
        {
            // Unlike SaveXml, exceptions here propagate to the caller, so a thread running this
            // must handle them itself.
            var serializer = new XmlSerializer(typeof(T));
            using (TextWriter textWriter = new StreamWriter(path))
            {
                serializer.Serialize(textWriter, instanceToSave);
            }
        }

        /// <summary>
        /// Loads the XML.
        /// </summary>
        /// <typeparam name="T">serialize type</typeparam>
        /// <param name="path">The path.</param>
        /// <returns>loaded instance</returns>
        public static T LoadXml<T>(string path) where T : class
        {
            try
            {
                if (File.Exists(path))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    // The stream is closed even if deserialization throws.
                    using (var fileStream = new FileStream(path, FileMode.Open))
                    {
                        return (T)serializer.Deserialize(fileStream);
                    }
                }
                else
                {
                    // Callers must treat null both as "file missing" and as "file unreadable or
                    // malformed".
                    return null;
                }
            }
            catch (Exception e)
            {
                e.ToString();
                return null;
            }
        }

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <typeparam name="T">type to handle</typeparam>
        /// <returns>list of values</returns>
        public static IEnumerable<T> GetValues<T>()
        {
            T instance = default(T);

            var list = new List<T>();

            // Only public static fields are returned, in reflection order; for an enum this yields
            // each named value once, including aliases.
            FieldInfo[] fields = typeof(T).GetFields(BindingFlags.Static | BindingFlags.Public);

            foreach (FieldInfo fi in fields)
            {
                list.Add((T)fi.GetValue(instance));
            }

            return list;
        }

        /// <summary>
        /// Gets the date of service from machine value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// string with date
        /// </returns>
        public static string GetServiceDate(UInt32 value)
        {
            // The value packs a date: bits 26 to 31 are years since 2000, bits 22 to 25 the month,
            // bits 17 to 21 the day. For example 0x4A460000 gives year 18, month 9, day 3, so
            // 2018-09-03.
            uint year = (((value >> 26) & 0x3F) + 0x7D0);
            uint month = ((value >> 22) & 0xF);
            uint date = ((value >> 17) & 0x1F);
            string dateText = string.Empty;
            try
            {
                // A month or day of zero, a month above 12, or a day past the month end makes the
                // constructor throw, which selects the fallback date.
                DateTime dt = new DateTime((int)year, (int)month, (int)date);
                // The result follows the current culture's short date pattern, so the text differs
                // between operator languages.
                dateText = dt.ToShortDateString();
            }
            catch (ArgumentOutOfRangeException)
            {
                DateTime dt = new DateTime(2018, 01, 01);
                dateText = dt.ToShortDateString();
            }
            catch (ArgumentException)
            {
                DateTime dt = new DateTime(2018, 01, 01);
                dateText = dt.ToShortDateString();
            }

            return dateText;
        }
    }
}
