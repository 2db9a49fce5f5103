/*
 * Enumerations for the host application, feature group and module. TempFileManager turns group and
 * module member names into temp folder names, so renaming a member changes that path.
 */
namespace IAddin
{
    public enum APPType
    {
        word = 0,
        ppt = 1,
        none = 2,
    }

    public enum GroupType
    {
        DocxParse = 0,
        TeachingTools = 1,
        ThirdTools = 2,
        CloudResource = 3,
        none = 4,
    }

    public enum Module
    {
        ExamParse = 0,
        ExamUpload = 1,
        PeriodicTable = 2,
        Dictionary = 3,
        MathematicalFormula = 4,
        ThirdTools = 5,
        CloudResourceDB = 6,
        CloudResourceUpload = 7,
        none = 8,
    }
}
