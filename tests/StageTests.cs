/*
 * Writes settings.ini with a stage id and a course id and checks that StageConfig.GetConfig
 * resolves them to the stage, the course name and the stage's first grade. It also checks that
 * GetConfig returns false for an unknown stage id. Parallel runs are turned off for the assembly,
 * because the tests share statics such as AppPath.TempRootPath and the OfficeCache hosts.
 */
using System.IO;
using IAddin.Stage;
using WDY.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IAddin.Tests
{
    public class StageTests
    {
        public StageTests()
        {
            // Config.Get reads settings.ini under this folder, so the files written by save are
            // the ones GetConfig sees.
            AppPath.TempRootPath = Path.Combine(Path.GetTempPath(), "IAddin.Tests");
            Directory.CreateDirectory(AppPath.TempRootPath);
        }

        private static void save(string settings)
        {
            File.WriteAllText(Path.Combine(AppPath.TempRootPath, "settings.ini"), settings);
        }

        [Theory]
        [InlineData("02", "13", "语文", "01")]
        [InlineData("03", "16", "物理", "07")]
        [InlineData("04", "26", "信息技术", "11")]
        public void GetConfigFindsTheSavedStageAndCourseAndTheStagesFirstGrade(string stageId, string courseId, string course, string gradeId)
        {
            save("Stage=" + stageId + "\nCourse=" + courseId + "\n");
            // Clearing Grade first means the grade checked below is the one this GetConfig call
            // set, not one left over from an earlier case.
            StageConfig.Grade = null;

            Assert.True(StageConfig.GetConfig());
            Assert.Equal(stageId, StageConfig.Stage.ID);
            Assert.Equal(course, StageConfig.Course.Name);
            Assert.Equal(gradeId, StageConfig.Grade.ID);
        }

        [Fact]
        public void GetConfigIsFalseForAnUnknownId()
        {
            save("Stage=05\nCourse=13\n");

            Assert.False(StageConfig.GetConfig());
        }
    }
}
