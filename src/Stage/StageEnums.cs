/*
 * GradeType and StageType are the keys the Grade and Stage catalogs look up by. Each GradeType
 * value is assigned to exactly one grade in Grade.init.
 */
namespace IAddin.Stage
{
    public enum GradeType
    {
        level1 = 0,
        level2 = 1,
        level3 = 2,
        level4 = 3,
        level5 = 4,
        level6_63 = 5,
        level6_54 = 6,
        level7 = 7,
        level8 = 8,
        level9 = 9,
        high1 = 10,
        high2 = 11,
        high3 = 12,
    }

    public enum StageType
    {
        primary = 0,
        Junior = 1,
        High = 2,
    }
}
