/*
 * Holds a fixed catalog of school subjects, each with an ID, a name and a comma-separated list of
 * the Stage IDs it is taught in. The catalog lives in the static All list, which init fills once
 * on first use. SetDefault and Find both search it linearly by ID and return null when nothing
 * matches.
 */
using System.Collections.Generic;

namespace IAddin.Stage
{
    /// <summary>
    /// 学科
    /// </summary>
    public class Course : AbstractAttribute
    {
        public const string KEY_ID = "ID";
        public const string KEY_Name = "Name";

        /// <summary>
        /// Null until SetDefault or Find first runs. init fills it only when null, so a list
        /// assigned from outside is kept as it is.
        /// </summary>
        public static List<Course> All;

        /// <summary>
        /// Holds Stage IDs such as "02,03,04", matching the entries in Stage.init. The "02," entry
        /// carries a trailing comma.
        /// </summary>
        private string _stageIds;

        /// <summary>
        /// 学科所属的学段编号
        /// </summary>
        public string StageIDs
        {
            get { return _stageIds; }
            set { _stageIds = value; }
        }

        /// <summary>
        /// The order of the Add calls matters, because every lookup returns the first entry with a
        /// given ID.
        /// </summary>
        private static void init()
        {
            if (All == null)
            {
                All = new List<Course>();
                All.Add(new Course() { ID = "11", Name = "品德与生活（社会）", StageIDs = "02," });
                All.Add(new Course() { ID = "12", Name = "思想品德（政治）", StageIDs = "03,04" });
                All.Add(new Course() { ID = "13", Name = "语文", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "14", Name = "数学", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "15", Name = "科学", StageIDs = "02,03" });
                All.Add(new Course() { ID = "16", Name = "物理", StageIDs = "03,04" });
                All.Add(new Course() { ID = "17", Name = "化学", StageIDs = "03,04" });
                All.Add(new Course() { ID = "18", Name = "生物", StageIDs = "03,04" });
                All.Add(new Course() { ID = "19", Name = "历史与社会", StageIDs = "03" });
                All.Add(new Course() { ID = "20", Name = "地理", StageIDs = "03,04" });
                All.Add(new Course() { ID = "21", Name = "历史", StageIDs = "03,04" });
                All.Add(new Course() { ID = "22", Name = "体育与健康", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "23", Name = "艺术", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "24", Name = "音乐", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "25", Name = "美术", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "26", Name = "信息技术", StageIDs = "03,04" });
                // ID "26" appears twice, so a lookup of "26" returns 信息技术 and never reaches this
                // entry.
                All.Add(new Course() { ID = "26", Name = "通用技术", StageIDs = "04" });
                All.Add(new Course() { ID = "41", Name = "英语", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "42", Name = "日语", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "43", Name = "俄语", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "49", Name = "其他外国语", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "62", Name = "劳动与技术", StageIDs = "02,03" });
                All.Add(new Course() { ID = "28", Name = "安全教育", StageIDs = "02,03,04" });
                All.Add(new Course() { ID = "29", Name = "心理健康", StageIDs = "02,03,04" });
            }
        }

        /// <summary>
        /// Returns the same result as Find for the same ID. init is called every time but builds
        /// the list only when All is null.
        /// </summary>
        public static Course SetDefault(string code)
        {
            init();
            foreach (Course course in All)
            {
                if (course.ID == code)
                {
                    return course;
                }
            }
            return null;
        }

        /// <summary>
        /// Example: Find("14") walks to the fourth entry and returns 数学; Find("0") returns null.
        /// </summary>
        public static Course Find(string courseId)
        {
            if (All == null)
            {
                init();
            }
            Course result = null;
            foreach (Course course in All)
            {
                if (course.ID == courseId)
                {
                    result = course;
                    break;
                }
            }
            return result;
        }
    }
}
