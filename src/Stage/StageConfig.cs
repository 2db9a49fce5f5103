/*
 * Holds the current stage, grade and subject as process-wide statics. GetConfig loads the saved
 * stage and course IDs through Config and resolves them against the Stage and Course catalogs.
 * Grade is not loaded; it is derived from Stage the first time it is read while null.
 */
using WDY.Tools;

namespace IAddin.Stage
{
    /// <summary>
    /// 当前学段、年级、学科设置
    /// </summary>
    public class StageConfig
    {
        public const string KEY_Stage = "Stage";
        public const string KEY_Course = "Course";

        private static Stage _stage;
        private static Grade _grade;
        private static Course _course;

        public static Stage Stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        public static Grade Grade
        {
            // Stage must be set before this getter runs while _grade is null, because getDefault
            // reads Stage.ID.
            get
            {
                if (_grade == null)
                {
                    getDefault();
                }
                return _grade;
            }
            set { _grade = value; }
        }

        public static Course Course
        {
            get { return _course; }
            set { _course = value; }
        }

        /// <summary>
        /// Example: with Stage.ID "03" the grade becomes 六年级（五四制）. An unlisted ID leaves Grade
        /// null, so the next read repeats the lookup.
        /// </summary>
        private static void getDefault()
        {
            switch (Stage.ID)
            {
                case "02":
                    Grade = IAddin.Stage.Grade.SetDefault(GradeType.level1);
                    return;
                case "03":
                    Grade = IAddin.Stage.Grade.SetDefault(GradeType.level6_54);
                    return;
                case "04":
                    Grade = IAddin.Stage.Grade.SetDefault(GradeType.high1);
                    return;
            }
            Grade = null;
        }

        public static bool GetConfig()
        {
            // Both IDs start as "0", which matches no Stage or Course entry. A value left
            // unchanged therefore yields null and a false result.
            object stageId = "0";
            Config.Get(KEY_Stage, ref stageId);
            object courseId = "0";
            Config.Get(KEY_Course, ref courseId);

            // Stage is replaced without clearing _grade, so a grade derived for an earlier stage
            // stays until Grade is set again.
            Stage = IAddin.Stage.Stage.Find(stageId.ToString());
            Course = IAddin.Stage.Course.Find(courseId.ToString());

            if (Stage == null || Course == null)
            {
                return false;
            }
            return true;
        }
    }
}
