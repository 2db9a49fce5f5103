/*
 * Builds a fixed list of thirteen grades, each linked to its Stage object, and finds a grade by
 * its GradeType. init builds the list lazily. It first fetches the primary, junior and high Stage
 * entries through Stage.SetDefault, so creating the grades also initializes the Stage catalog.
 */
using System.Collections.Generic;

namespace IAddin.Stage
{
    /// <summary>
    /// 年级
    /// </summary>
    public class Grade : AbstractAttribute
    {
        private Stage _stage;
        private GradeType _type;

        /// <summary>
        /// Null until SetDefault first calls init.
        /// </summary>
        public static List<Grade> All;

        public Stage Stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        public GradeType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private static void init()
        {
            if (All == null)
            {
                All = new List<Grade>();
                // Every grade in this block gets the same object as the matching entry in
                // Stage.All, not a copy.
                Stage stage = IAddin.Stage.Stage.SetDefault(StageType.primary);
                All.Add(new Grade() { ID = "01", Stage = stage, Type = GradeType.level1, Name = "一年级" });
                All.Add(new Grade() { ID = "02", Stage = stage, Type = GradeType.level2, Name = "二年级" });
                All.Add(new Grade() { ID = "03", Stage = stage, Type = GradeType.level3, Name = "三年级" });
                All.Add(new Grade() { ID = "04", Stage = stage, Type = GradeType.level4, Name = "四年级" });
                All.Add(new Grade() { ID = "05", Stage = stage, Type = GradeType.level5, Name = "五年级" });
                All.Add(new Grade() { ID = "06", Stage = stage, Type = GradeType.level6_63, Name = "六年级（六三制）" });
                stage = IAddin.Stage.Stage.SetDefault(StageType.Junior);
                // Grade "07" belongs to the junior stage rather than primary, and it is the grade
                // StageConfig picks as the default for stage "03".
                All.Add(new Grade() { ID = "07", Stage = stage, Type = GradeType.level6_54, Name = "六年级（五四制）" });
                All.Add(new Grade() { ID = "08", Stage = stage, Type = GradeType.level7, Name = "七年级" });
                All.Add(new Grade() { ID = "09", Stage = stage, Type = GradeType.level8, Name = "八年级" });
                All.Add(new Grade() { ID = "10", Stage = stage, Type = GradeType.level9, Name = "九年级" });
                stage = IAddin.Stage.Stage.SetDefault(StageType.High);
                All.Add(new Grade() { ID = "11", Stage = stage, Type = GradeType.high1, Name = "高一" });
                All.Add(new Grade() { ID = "12", Stage = stage, Type = GradeType.high2, Name = "高二" });
                All.Add(new Grade() { ID = "13", Stage = stage, Type = GradeType.high3, Name = "高三" });
            }
        }

        /// <summary>
        /// Each of the thirteen GradeType values is assigned to exactly one grade in init. So when
        /// init built All, any defined value finds its grade, and null comes back only for a value
        /// outside the enum.
        /// </summary>
        public static Grade SetDefault(GradeType type)
        {
            init();
            foreach (Grade grade in All)
            {
                if (grade.Type == type)
                {
                    return grade;
                }
            }
            return null;
        }
    }
}
