using System;
using System.IO;
using SoltaLin.Translation;
using SoltaLin.Translation.Data;
using Xunit;

namespace FrontEnd.Tests
{
    public class TranslationTests
    {
        /// <summary>
        /// A program folder of its own for a second printer type, with an English and a German file.
        /// </summary>
        private static readonly string ProgPath = CreateProgPath();

        private static string CreateProgPath()
        {
            var dir = Path.Combine(Path.GetTempPath(), "frontend-translator-" + Guid.NewGuid().ToString("N"));
            var lj = Path.Combine(dir, "FFSDISK", "JET2neoRefresh");
            Directory.CreateDirectory(lj);
            File.WriteAllLines(Path.Combine(lj, "English.lng"), new[] { "11=Standby", "19=Ink on", "20=Interval\\lnmode" });
            File.WriteAllLines(Path.Combine(lj, "German.lng"), new[] { "11=Bereit", "19=", "20=Intervall\\lnModus", "not a line" });
            File.WriteAllLines(Path.Combine(lj, "error-English.txt"), new[] { "1310=Ink tank low", "1311=Solvent tank\\lnlow" });
            File.WriteAllLines(Path.Combine(lj, "error-German.txt"), new[] { "1310=Tinte leer", "1311=" });
            return dir;
        }

        private static LJTranslator Translator()
        {
            var translator = LJTranslator.GetInstance(DrariVexType.JET2neoRefresh, ProgPath);
            translator.SetLanguage(SoltaLins.English);
            return translator;
        }

        [Fact]
        public void ToMessageReadsMessagesAndErrorsFromTheShippedEnglishFiles()
        {
            TranslationExtentions.DrariVexType = DrariVexType.DrariVex3Rd1;
            Assert.Equal("Standby", DrariVexMessage.Standby_Splash.ToMessage());
            Assert.Equal("Interval mode", DrariVexMessage.IntervalMode_Main.ToMessage());
            Assert.Equal("Intervalmode", DrariVexMessage.IntervalMode_Main.ToMessage(true, false));
            Assert.Equal("Interval" + Environment.NewLine + "mode", DrariVexMessage.IntervalMode_Main.ToMessage(false, false));
            Assert.Equal("Ink tank low", DrariVexError.InkTankLow.ToMessage());
            Assert.Equal("Empty", DrariVexMessage.Empty.ToMessage());
        }

        [Fact]
        public void OtherPrintersJoinGermanLinesWithoutABlankAndFallBackToEnglish()
        {
            var translator = Translator();
            Assert.Equal("Interval mode", translator.GetMessage(DrariVexMessage.IntervalMode_Main, true, true));
            Assert.Equal("IntervallModus", translator.GetMessage(DrariVexMessage.IntervalMode_Main, SoltaLins.German, true, true));
            Assert.Equal("Bereit", translator.GetMessage(DrariVexMessage.Standby_Splash, SoltaLins.German, true, true));
            Assert.Equal("Ink on", translator.GetMessage(DrariVexMessage.InkOn_Splash, SoltaLins.German, true, true));
            Assert.Equal("Init_Splash", translator.GetMessage(DrariVexMessage.Init_Splash, SoltaLins.German, true, true));
        }

        [Fact]
        public void ErrorsFallBackToEnglishAndKeepOrJoinTheirLines()
        {
            var translator = Translator();
            Assert.Equal("Tinte leer", translator.GetMessage(DrariVexError.InkTankLow, SoltaLins.German, true));
            Assert.Equal("Solvent tank" + Environment.NewLine + "low", translator.GetMessage(DrariVexError.SolventTankLow, SoltaLins.German, true));
            Assert.Equal("Solvent tank low", translator.GetMessage(DrariVexError.SolventTankLow, false));
            Assert.Equal("99999", translator.GetErrorText(99999));
        }

        [Fact]
        public void SetLanguageParsesTheNameAndFallsBackToEnglish()
        {
            var translator = Translator();
            translator.SetLanguage("german");
            Assert.Equal(SoltaLins.German, translator.CurrentLanguage);
            Assert.Equal("Bereit", translator.GetMessage(DrariVexMessage.Standby_Splash, true, true));
            translator.SetLanguage("Klingon");
            Assert.Equal(SoltaLins.English, translator.CurrentLanguage);
        }

        [Fact]
        public void LanguagesListAndCodePages()
        {
            var languages = LJTranslator.GetLanguagesList();
            Assert.Equal(Enum.GetValues(typeof(SoltaLins)).Length, languages.Count);
            Assert.Equal(SoltaLins.Arabic, languages[0]);
            Assert.Contains(SoltaLins.English, languages);
            Assert.Equal("ms", new System.Globalization.CultureInfo((int)SoltaLins.BahasaMalaysia).TwoLetterISOLanguageName);
            Assert.Equal("bg", new System.Globalization.CultureInfo((int)SoltaLins.Bulgaria).TwoLetterISOLanguageName);

            var translator = Translator();
            Assert.Equal(1252, translator.GetCurrentWindowsCodePage(SoltaLins.Danish));
            Assert.Equal(1250, translator.GetCurrentWindowsCodePage(SoltaLins.Czech));
            Assert.Equal(1251, translator.GetCurrentWindowsCodePage(SoltaLins.Russian));
            Assert.Equal(932, translator.GetCurrentWindowsCodePage(SoltaLins.Japanese));
            Assert.Equal(1200, translator.GetCurrentWindowsCodePage(SoltaLins.Arabic));
        }
    }
}
