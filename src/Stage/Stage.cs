/*
 * Defines the three school stages (IDs "02", "03", "04" for primary, junior and high) as a lazily
 * built static list. SetDefault looks a stage up by StageType and Find by ID, and both return null
 * on a miss. These IDs are the values used in Course.StageIDs and in StageConfig's default-grade
 * switch.
 */
using System.Collections.Generic;

namespace IAddin.Stage
{
    /// <summary>
    /// 学段
    /// </summary>
    public class Stage : AbstractAttribute
    {
        public const string KEY_ID = "ID";
        public const string KEY_NAME = "Name";

        private StageType _type;

        public static List<Stage> All;

        public StageType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private static void init()
        {
            if (All == null)
            {
                All = new List<Stage>();
                // IDs are zero-padded strings compared exactly, so Find("2") matches nothing.
                All.Add(new Stage() { ID = "02", Type = StageType.primary, Name = "小学" });
                All.Add(new Stage() { ID = "03", Type = StageType.Junior, Name = "初中" });
                All.Add(new Stage() { ID = "04", Type = StageType.High, Name = "高中" });
            }
        }

        public static Stage SetDefault(StageType type)
        {
            init();
            foreach (Stage stage in All)
            {
                if (stage.Type == type)
                {
                    return stage;
                }
            }
            return null;
        }

        public static Stage Find(string stageId)
        {
            if (All == null)
            {
                init();
            }
            Stage result = null;
            foreach (Stage stage in All)
            {
                if (stage.ID == stageId)
                {
                    result = stage;
                    break;
                }
            }
            return result;
        }
    }
}
