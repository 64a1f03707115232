/*
 * Serves translated message and error texts for one printer type through one shared instance.
 * GetInstance builds or replaces that instance, and the constructor picks a folder under FFSDISK
 * and loads English first, which then serves as the fallback. LoadLanguage reads a language's
 * <language>.lng and error-<language>.txt files, parses their id=text lines and caches each table
 * per language. A file that fails to open leaves that language uncached, so the next lookup
 * retries it. The GetMessage overloads load on demand, fall back from the requested language to
 * English and then to the id's name, normalise line breaks and fill placeholders with
 * String.Format.
 */
namespace SoltaLin.Translation
{
    using SoltaLin.Translation.Data;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Translator class for DrariVex
    /// </summary>
    public class LJTranslator
    {
        #region variables
        /// <summary>
        /// Prepended with a backslash when not empty; otherwise the paths stay relative to the
        /// working directory.
        /// </summary>
        private String progPath;
        /// <summary>
        /// GetInstance replaces this whenever another printer type is requested; older references
        /// keep their own caches.
        /// </summary>
        private static LJTranslator instance;
        /// <summary>
        /// GetInstance uses this to decide whether to reuse the instance, and GetMessage uses it to
        /// choose the line-joining rule.
        /// </summary>
        private DrariVexType jetType;
        /// <summary>
        /// Folder under progPath that holds both files; GetInstance may overwrite it after the
        /// constructor has already loaded English.
        /// </summary>
        private string directory;
        private SoltaLins previousLanguage;
        /// <summary>
        /// Counts whole-file load failures in a row and is shared by message and error files;
        /// dialogs stop after five, and any successful file resets the count.
        /// </summary>
        private int countError;
        #endregion

        #region properties
        /// <summary>
        /// Set even when loading failed; message lookups then fall back to English, and error
        /// lookups to the id name.
        /// </summary>
        public SoltaLins CurrentLanguage { get; private set; }
     
        /// <summary>
        /// A language is added only after its whole file has been read, and it is never reloaded or
        /// removed.
        /// </summary>
        private Dictionary<SoltaLins, Dictionary<DrariVexMessage, String>> messages = 
            new Dictionary<SoltaLins, Dictionary<DrariVexMessage, string>>();

        /// <summary>
        /// Filled independently of messages, so one table of a language can load while the other
        /// fails.
        /// </summary>
        private Dictionary<SoltaLins, Dictionary<DrariVexError, String>> errors = 
            new Dictionary<SoltaLins, Dictionary<DrariVexError, string>>();
        #endregion

        #region constructor 
        private LJTranslator(DrariVexType type, String progpath)
        {
            try
            {
                progPath = progpath;
                countError = 0;
                jetType = type;
                if (type == DrariVexType.DrariVex3Rd1)
                    directory = "FFSDISK\\LJ3\\";
                else if (type == DrariVexType.DrariVex2Neo)
                    directory = "FFSDISK\\DrariVex2neo\\";
                else
                    directory = "FFSDISK\\JET2neoRefresh\\";

                SetLanguage(SoltaLins.English);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        #region Publics
        /// <summary>
        /// A new instance starts with English as the current language and as its only loaded one.
        /// When the type matches, progpath is ignored and the cached instance is returned
        /// unchanged.
        /// </summary>
        public static LJTranslator GetInstance(DrariVexType drarivexType, String progpath)
        {   
            if (instance == null || instance.jetType != drarivexType)  
            {
                 instance = new LJTranslator(drarivexType, progpath);
                TranslationExtentions.DrariVexType = drarivexType;

                // Sets the folder again after the constructor has already loaded English with its
                // own mapping. For a type that is neither DrariVex3Rd1 nor JET2neoRefresh, later loads
                // therefore use DrariVex2neo.
                if (drarivexType == DrariVexType.DrariVex3Rd1)
                    instance.directory = "FFSDISK\\LJ3\\";
                else if (drarivexType == DrariVexType.JET2neoRefresh)
                    instance.directory = "FFSDISK\\JET2neoRefresh\\";
                else
                    instance.directory = "FFSDISK\\DrariVex2neo\\";
 
            }
            return instance;
        }

        /// <summary>
        /// Case-insensitive, so "german" selects German. A null or unknown name throws inside
        /// Enum.Parse and leaves English. A numeric string parses to that number even without a
        /// matching member, and the files are then named after that number.
        /// </summary>
        public void SetLanguage(String languageName)
        {
            SoltaLins language = SoltaLins.English;
            try
            {
                language = (SoltaLins)Enum.Parse(typeof(SoltaLins), languageName, true);
            }
            catch (Exception)
            {
            }

            SetLanguage(language);
        }

        public void SetLanguage(SoltaLins language)
        {
            LoadLanguage(language);
            CurrentLanguage = language;
        }

        /// <summary>
        /// Each file is tried in its own try, and only when that language lacks its table, so a
        /// failure in one file does not stop the other.
        /// </summary>
        private void LoadLanguage(SoltaLins language)
        {
            try
            {
                if (!messages.ContainsKey(language))
                {
                    previousLanguage = CurrentLanguage;
                    // Example: German on DrariVex3Rd1 gives "FFSDISK\LJ3\German.lng", placed under
                    // progPath when progPath is set.
                    String fileName = directory + language.ToString() + ".lng";
                    if (!String.IsNullOrEmpty(progPath))
                        fileName = progPath + @"\" + fileName;
                    // A missing file throws here and reaches the outer catch, which leaves the
                    // language uncached.
                    using (StreamReader sr = new StreamReader(fileName))
                    {
                        String line = null;
                        Dictionary<DrariVexMessage, String> thisMessages = new Dictionary<DrariVexMessage, string>();
                        // Lines without '=' are ignored. A non-numeric key or a repeated id
                        // throws, shows a dialog for that line with no limit, and the first text
                        // is kept.
                        while ((line = sr.ReadLine()) != null)
                        {
                            try
                            {
                                // Splits at the first '=', so "12=a=b" stores "a=b" under id 12.
                                int pos = line.IndexOf('=');
                                if (pos >= 0)
                                {
                                    // The written-out sequence \r\n becomes a real line break
                                    // before trimming, so one at either end is trimmed away; \ln
                                    // is converted after trimming and survives at the ends.
                                    String text = line.Substring(pos + 1).Replace("\\r\\n", Environment.NewLine);
                                    text = text.Trim();
                                    text = text.Replace("\\ln", Environment.NewLine);
                                    // Convert.ToInt32 allows surrounding blanks and a sign, and
                                    // any int is cast, so ids with no enum member are stored too.
                                    thisMessages.Add((DrariVexMessage)Convert.ToInt32(line.Substring(0, pos)), text);
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Trouble on Message-ReadLine: " + directory + language.ToString() + ".lng \r\n" + line + "\r\n" + ex.Message);
                            }
                        }
                        messages.Add(language, thisMessages);
                        countError = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only five failures in a row show a dialog, for example a missing file retried on
                // every lookup; a successful file read lets dialogs appear again.
                if (countError < 5)
                {
                    MessageBox.Show("Trouble1 on Load Language " + directory + language.ToString() + ".lng \r\n" + ex.Message);
                    countError++;
                }
            }

            try
            {
                if (!errors.ContainsKey(language))
                {
                    String fileName = directory + "error-" + language.ToString() + ".txt";
                    if (!String.IsNullOrEmpty(progPath))
                        fileName = progPath + @"\" + fileName;
                    using (StreamReader sr = new StreamReader(fileName))
                    {
                        Dictionary<DrariVexError, String> thisErrors = new Dictionary<DrariVexError, string>();
                        String line = null;
                        while ((line = sr.ReadLine()) != null)
                        {
                            try
                            {
                                // Splits on every '=' and needs exactly two parts, so "1220=a=b"
                                // is skipped without a dialog. Unlike message lines, a written-out
                                // \r\n is not converted here.
                                String[] splitted = line.Split('=');
                                if (splitted.Length == 2)
                                {
                                    String text = splitted[1];
                                    text = text.Trim();
                                    text = text.Replace("\\ln", Environment.NewLine);
                                    thisErrors.Add((DrariVexError)Convert.ToInt32(splitted[0]), text);
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Trouble on Error-ReadLine: " + directory + language.ToString() + ".lng \r\n" + line + "\r\n" + ex.Message);
                            }
                        }
                        errors.Add(language, thisErrors);
                        countError = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shares the counter with the message file, so a language missing both files uses
                // two of the five dialogs.
                if (countError < 5)
                {
                    MessageBox.Show("Trouble2 on Load Language" + directory + "\\error-" + language.ToString() + ".txt \r\n" +
                        ex.Message);
                    countError++;
                }
            }
        }

        /// <summary>
        /// Casts any int to DrariVexError, so codes outside the enum still work and fall back to the
        /// number as text.
        /// </summary>
        public String GetErrorText(int aCode)
        {
            DrariVexError error = (DrariVexError)aCode;
            return GetMessage(error, true);
        }

        public String GetMessage(DrariVexMessage messageId, bool inOneLine, bool withBlank, params String[] arg)
        {
            return GetMessage(messageId, CurrentLanguage, inOneLine, withBlank, arg);
        }

        /// <summary>
        /// Takes the text from the requested language, else from English, else returns the id name.
        /// inOneLine and withBlank decide whether line breaks become blanks, vanish or stay.
        /// </summary>
        public String GetMessage(DrariVexMessage messageId, SoltaLins language, bool inOneLine, bool withBlank, params String[] arg)
        {
            String message = String.Empty;
            try
            {
                if (!messages.ContainsKey(language))
                    LoadLanguage(language);

                // If the load failed, the English text below is used.
                Dictionary<DrariVexMessage, String> mess;
                if (messages.TryGetValue(language, out mess) && mess.ContainsKey(messageId))
                    message = mess[messageId];

                if (String.IsNullOrEmpty(message))
                {
                    // An empty text in the requested language also counts as missing. If English
                    // is not cached, this indexer throws, the empty catch swallows the exception,
                    // and the id name is returned.
                    mess = messages[SoltaLins.English];
                    if (mess.ContainsKey(messageId))
                        message = mess[messageId];
                }

                // A null array trims all white space.
                message = message.TrimStart((Char[])null);
                message = message.TrimEnd((Char[])null);
                message = message.Replace("\\ln", Environment.NewLine);

                // For a text of A, a line break, then B, with inOneLine set: DrariVex3Rd1 gives "A
                // B" with withBlank and "AB" without. Other printers give "A B" only with
                // withBlank in a language other than German, and "AB" otherwise.
                if (jetType == DrariVexType.DrariVex3Rd1)
                {

                    if (inOneLine)
                    {
                        if (withBlank)
                            message = message.Replace(Environment.NewLine, " ");
                        else
                            message = message.Replace(Environment.NewLine, String.Empty);
                    }
                }
                else
                {

                    if (inOneLine)
                    {
                        if (withBlank && language != SoltaLins.German)
                            message = message.Replace(Environment.NewLine, " ");
                        else
                            message = message.Replace(Environment.NewLine, String.Empty);
                    }
                }
            }
            catch
            {
            }

            // This runs outside the try, so a placeholder index beyond arg, or a stray brace,
            // throws FormatException to the caller.
            if (!String.IsNullOrEmpty(message))
                return String.Format(message, arg);

            // An id with no enum member prints as its number.
            return messageId.ToString();
        }

        public String GetMessage(DrariVexError messageId, bool newLine, params String[] arg)
        {
            return GetMessage(messageId, CurrentLanguage, newLine, arg);
        }

        /// <summary>
        /// Unlike the message lookup, this returns the id name when the language never loaded, and
        /// also when English errors are needed but were never loaded.
        /// </summary>
        public String GetMessage(DrariVexError messageId, SoltaLins language, bool newLine, params String[] arg)
        {
            String message = String.Empty;
            if (!errors.ContainsKey(language))
                LoadLanguage(language);
            if(errors.ContainsKey(language))
            {
                Dictionary<DrariVexError, String> errs = errors[language];
                if (errs.ContainsKey(messageId))
                {
                    message = errs[messageId];
                    // Empty texts, like missing ids below, are taken from English when English has
                    // them.
                    if (String.IsNullOrEmpty(message))
                    {
                        if (errors.TryGetValue(SoltaLins.English, out errs) && errs.ContainsKey(messageId))
                            message = errs[messageId];
                    }
                }
                else
                {
                    if (errors.TryGetValue(SoltaLins.English, out errs) && errs.ContainsKey(messageId))
                        message = errs[messageId];
                }
                message = message.TrimStart((Char[])null);
                message = message.TrimEnd((Char[])null);
                message = message.Replace("\\ln", Environment.NewLine);
                // With newLine false, a text of A, a line break, then B becomes "A B"; a
                // String.Format failure below is not caught here either.
                if (!newLine)
                    message = message.Replace(Environment.NewLine, " ");
            }

            if (!String.IsNullOrEmpty(message))
                return String.Format(message, arg);

            return messageId.ToString();
        }



        /// <summary>
        /// Static and independent of loaded files. The public static fields of an enum are exactly
        /// its members, so each name appears once, and 40 is only the initial capacity.
        /// </summary>
        public static List<SoltaLins> GetLanguagesList()
        {
            List<SoltaLins> ls = new List<SoltaLins>(40);
            FieldInfo[] fields = typeof(SoltaLins).GetFields(BindingFlags.Static | BindingFlags.Public);
            foreach(FieldInfo fi in fields)
                ls.Add((SoltaLins)Enum.Parse(typeof(SoltaLins), fi.Name, true));
            return ls;
        }


        /// <summary>
        /// Reads no instance state; any language not listed maps to 1200.
        /// </summary>
        public int GetCurrentWindowsCodePage(SoltaLins language)
        {
            int currentWindowsCodePage;
            switch (language)
            {
               // Danish has no statements of its own and falls through to 1252 with the Western
               // languages.
               case SoltaLins.Danish:
                    // Codepage 1252 = Western Europe
                case SoltaLins.German:
                case SoltaLins.English:
                case SoltaLins.Finnish:
                case SoltaLins.French:
                case SoltaLins.Italian:
                case SoltaLins.Dutch:
                case SoltaLins.Portuguese:
                case SoltaLins.Swedish:
                case SoltaLins.Spanish:
                case SoltaLins.Hispanic:
                    currentWindowsCodePage = 1252; break;
                    // Codepage 1250 = Eastern Europe
                case SoltaLins.Czech:
                case SoltaLins.Hungarian:
                case SoltaLins.Polish:
                case SoltaLins.Romanian:
                case SoltaLins.Croatian:
                case SoltaLins.Slovak:
                case SoltaLins.Slovenski:
                    currentWindowsCodePage = 1250; break;
                    // Codepage 1251 = Cyrillic
                case SoltaLins.Russian:
                case SoltaLins.Bulgaria:
                    currentWindowsCodePage = 1251; break;
                    //Codepage 1257 = Baltic
                case SoltaLins.Estonian:
                case SoltaLins.Latvian:
                case SoltaLins.Lithuanian:
                    currentWindowsCodePage = 1257; break;
                    // Codepage 1253 = Greek
                case SoltaLins.Greek:
                    currentWindowsCodePage = 1253; break;
                    // Codepage 1254 = Turkish
                case SoltaLins.Turkey:
                    currentWindowsCodePage = 1254; break;
                    // Simplified Chinese
                case SoltaLins.Chinese:
                    currentWindowsCodePage = 54936; break;
                    // Korean
                case SoltaLins.Korean:
                    currentWindowsCodePage = 51949; break;
                    // Traditional Chinese
                case SoltaLins.Taiwanese:
                    currentWindowsCodePage = 20000; break;
                    // Japanese
                case SoltaLins.Japanese:
                    currentWindowsCodePage = 932; break;

                default:
                    currentWindowsCodePage = 1200;  // UNICODE
                    break;
            }
            return currentWindowsCodePage;
        }
        #endregion
    }
}
