/*
 * Checks the colours and paths that OfficeCache and AppCache read from the application config, and
 * the temp folders TempFileManager builds under AppPath.TempRootPath. The defaults are checked in
 * a separate AppDomain given an empty config file, because this domain's caches have already been
 * read from the test config.
 */
using System;
using System.Drawing;
using System.IO;
using WDY.Utils;
using Xunit;

namespace IAddin.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void ColoursAndPathsComeFromTheConfigAndABadColourFallsBack()
        {
            Assert.Equal(ColorTranslator.FromHtml("#336699"), OfficeCache.UserControlBackColor);
            Assert.Equal(ColorTranslator.FromHtml("#FFFFFF"), OfficeCache.PopWindowBorderColor);
            Assert.Equal("/tmp/questions", AppCache.QuestionTempDirPath);
        }

        [Fact]
        public void TempPathsFollowGroupAndModule()
        {
            string temp = Path.Combine(AppPath.TempRootPath, "temp");

            Assert.Equal(temp, TempFileManager.GetPath());
            Assert.Equal(Path.Combine(temp, "ThirdTools", "ThirdTools"), TempFileManager.GetPath(GroupType.ThirdTools));
            Assert.Equal(Path.Combine(temp, "DocxParse", "ExamUpload"), TempFileManager.GetPath(GroupType.DocxParse, Module.ExamUpload));
        }

        [Fact]
        public void MissingKeysGiveTheDefaults()
        {
            string config = Path.Combine(Path.GetTempPath(), "IAddin.Tests.empty.config");
            File.WriteAllText(config, "<configuration />");
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            // A fresh domain initialises the static caches from its own ConfigurationFile, so they
            // see only the empty config.
            AppDomain domain = AppDomain.CreateDomain("empty config", null, setup);
            try
            {
                // Statics don't cross domains, so readConfig stores the values with SetData and
                // they are read back here, with the colour passed as an ARGB int. readConfig is
                // static so that DoCallBack needs no instance of this class.
                domain.DoCallBack(readConfig);
                Assert.Equal(@"c:\", domain.GetData("path"));
                Assert.Equal(ColorTranslator.FromHtml("#FFFFFF").ToArgb(), domain.GetData("colour"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void readConfig()
        {
            AppDomain.CurrentDomain.SetData("path", AppCache.QuestionTempDirPath);
            AppDomain.CurrentDomain.SetData("colour", OfficeCache.UserControlBackColor.ToArgb());
        }
    }
}
