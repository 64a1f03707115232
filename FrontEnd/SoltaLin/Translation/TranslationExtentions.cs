namespace SoltaLin.Translation
{
    using SoltaLin.Translation.Data;
    using System;

    /// <summary>
    /// Translator extentions
    /// </summary>
    public static class TranslationExtentions
    {
        #region static variables
        private static LJTranslator ljTranslator;
        #endregion static 

        #region static properties
        public static DrariVexType DrariVexType { get; set; }
        #endregion

        #region privates methods
        /// <summary>
        /// Creates the translator on first use. DrariVexType has to be set first, or this throws.
        /// </summary>
        private static void Initialize()
        {
            if (ljTranslator == null)
            {
                if (DrariVexType == DrariVexType.None)
                    throw new NotImplementedException("DrariVexType not implemented!");
                // An empty progPath makes file paths relative to the working directory.
                ljTranslator = LJTranslator.GetInstance(DrariVexType, "");
            }
        }
        #endregion 

        #region publics methods
        /// <summary>
        /// Get the message for a Ljetmessage with actual language
        /// </summary>
        /// <param name="messageId">LJetmessage to translate</param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns>
        public static String ToMessage(this DrariVexMessage messageId, params String[] arg)
        {
            Initialize();

            // DrariVex3Rd1 shows messages on one line with blanks. Other printers keep the line
            // breaks.
            if (DrariVexType == DrariVexType.DrariVex3Rd1)
                return ljTranslator.GetMessage(messageId, true, true, arg);
            else
                return ljTranslator.GetMessage(messageId, false, false, arg);
        }

        /// <summary>
        /// Get the message for a Ljetmessage with actual language
        /// </summary>
        /// <param name="messageId">LJetmessage to translate</param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns>
        public static String ToMessage(this DrariVexMessage messageId, bool inOneLine, bool withBlank, params String[] arg)
        {
            Initialize();
            String message = ljTranslator.GetMessage(messageId, ljTranslator.CurrentLanguage, inOneLine, withBlank, arg);
            return message;
        }

        /// <summary>
        /// Get the message for a Ljetmessage with given language
        /// </summary>
        /// <param name="messageId">LJetmessage to translate</param>
        /// <param name="language"></param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns> 
        public static String ToMessage(this DrariVexMessage messageId,
                                              SoltaLins language, bool withBlank,
                                              params String[] arg)
        {
            Initialize();
            // This overload always joins the text into one line.
            String message = ljTranslator.GetMessage(messageId, language, true, withBlank, arg);
            return message;
        }

        /// <summary>
        /// Get the message for a Ljetmessage with given language
        /// </summary>
        /// <param name="messageId">LJetmessage to translate</param>
        /// <param name="language"></param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns>
        public static String ToMessage(this DrariVexMessage messageId,
                                             SoltaLins language, params String[] arg)
        {
            Initialize();
            // Joins into one line with blanks, whatever the printer type.
            String message = ljTranslator.GetMessage(messageId, language, true, true, arg);
            return message;
        }

        /// <summary>
        /// Get the message for a Ljetmessage with given language
        /// </summary>
        /// <param name="errorId">LJeterror to translate</param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns>
        public static String ToMessage(this DrariVexError errorId, params String[] arg)
        {
            Initialize();
            // Keeps the line breaks in the error text.
            String message = ljTranslator.GetMessage(errorId, true, arg);
            return message;
        }

        /// <summary>
        /// Get the message for a Ljetmessage with given language
        /// </summary>
        /// <param name="errorId">LJeterror to translate</param>
        /// <param name="newLine">returns '\n' if false</param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns>
        public static String ToMessage(this DrariVexError errorId, bool newLine, params String[] arg)
        {
            Initialize();
            String message = ljTranslator.GetMessage(errorId, newLine, arg);
            return message;
        }

        /// <summary>
        /// Get the message for a Ljetmessage with given language
        /// </summary>
        /// <param name="messageId">LJetmessage to translate</param>
        /// <param name="language"></param>
        /// <param name="arg">parameter of messages if contains</param>
        /// <returns></returns>
        public static String ToMessage(this DrariVexError messageId,
                                      SoltaLins language,
                                      params String[] arg)
        {
            Initialize();
            // Keeps the line breaks and uses the given language rather than the current one.
            String message = ljTranslator.GetMessage(messageId, language, true, arg);
            return message;
        }
        #endregion
    }
}
