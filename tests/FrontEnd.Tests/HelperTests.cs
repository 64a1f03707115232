using System;
using System.IO;
using System.Linq;
using JET3rd1GUI;
using JET3rd1GUI.Common;
using SoltaLin.Translation;
using SoltaLin.Translation.Data;
using Xunit;

namespace FrontEnd.Tests
{
    public class HelperTests
    {
        [Fact]
        public void VersionIsTheFirstLineOfTheVersionFileOrAPlaceholder()
        {
            var versionFile = Path.Combine("FFSDISK", "LJ3", "Version.txt");
            try
            {
                File.WriteAllLines(versionFile, new[] { "1.2.3.4", "ignored" });
                Assert.Equal("1.2.3.4", Helper.Version);
            }
            finally
            {
                File.Delete(versionFile);
            }
            Assert.Equal("--.--.--.--", Helper.Version);
        }

        [Fact]
        public void MStateListTranslatesKnownStates()
        {
            TranslationExtentions.DrariVexType = DrariVexType.DrariVex3Rd1;
            Assert.Equal("Standby", Helper.MStateList(1, SoltaLins.English));
            Assert.Equal("Exit", Helper.MStateList(2, SoltaLins.English));
            Assert.Equal("Phasing", Helper.MStateList(15, SoltaLins.English));
            Assert.Equal("unknown State", Helper.MStateList(20, SoltaLins.English));
        }

        [Fact]
        public void DecodeInfoTextGivesBase64OfUtf8()
        {
            Assert.Equal("QQ==", Helper.DecodeInfoText("A"));
            Assert.Equal("w6Q=", Helper.DecodeInfoText("\u00e4"));
        }

        [Fact]
        public void GetAttributeOfEnumReadsTheFieldsAttribute()
        {
            Assert.Equal(2, DrariVexMessage.IntervalMode_Main.GetAttributeOfEnum<DrariVexMessageAttribute>().Rows);
            Assert.Null(DrariVexMessage.Empty.GetAttributeOfEnum<DrariVexMessageAttribute>());
        }

        [Fact]
        public void SaveXmlAndLoadXmlRoundTripAJobHistoryEntry()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            var entry = new JobHistoryEntry("Job1", new DateTime(2020, 5, 6, 7, 8, 9)) { Prints = 42, UserName = "op", Stopped = new DateTime(2020, 5, 6, 9, 0, 0) };
            try
            {
                Assert.True(Helper.SaveXml(entry, path));
                var loaded = Helper.LoadXml<JobHistoryEntry>(path);
                Assert.Equal(entry.Started, loaded.Started);
                Assert.Equal(entry.Stopped, loaded.Stopped);
                Assert.Equal(42, loaded.Prints);
                Assert.Equal("op", loaded.UserName);

                File.WriteAllText(path, "<JobHistoryEntry><Prints>many");
                Assert.Null(Helper.LoadXml<JobHistoryEntry>(path));
                Assert.True(Helper.SaveXml(entry, path));
            }
            finally
            {
                File.Delete(path);
            }
            Assert.Null(Helper.LoadXml<JobHistoryEntry>(path));
            Assert.False(Helper.SaveXml(entry, Path.Combine(path, "missing", "x.xml")));
        }

        [Fact]
        public void GetValuesListsEveryEnumValueInOrder()
        {
            var values = Helper.GetValues<MyPaintFunc>().ToList();
            Assert.Equal(8, values.Count);
            Assert.Equal(MyPaintFunc.Selection, values.First());
            Assert.Equal(MyPaintFunc.Paste, values.Last());
        }

        [Fact]
        public void GetServiceDateUnpacksTheDateOrFallsBack()
        {
            Assert.Equal(new DateTime(2018, 9, 3).ToShortDateString(), Helper.GetServiceDate(0x4A460000));
            Assert.Equal(new DateTime(2018, 1, 1).ToShortDateString(), Helper.GetServiceDate(0));
        }
    }
}
