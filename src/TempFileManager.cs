/*
 * Builds temp folder paths under AppPath.TempRootPath\temp. For example, DocxParse with ExamParse
 * gives temp\DocxParse\ExamParse, and DocxParse alone gives temp\DocxParse\DocxParse. Module is
 * ignored when the group is none, and nothing is created on disk.
 */
using System.IO;
using WDY.Utils;

namespace IAddin
{
    /// <summary>
    /// 临时文件目录管理
    /// </summary>
    public class TempFileManager
    {
        private const string Level1Dir = "temp";

        public static string GetPath(GroupType group = GroupType.none, Module module = Module.none)
        {
            string groupName = group.ToString();
            if (group == GroupType.none)
            {
                return Path.Combine(AppPath.TempRootPath, Level1Dir);
            }
            if (module == Module.none)
            {
                return Path.Combine(AppPath.TempRootPath, Level1Dir, groupName, groupName);
            }
            return Path.Combine(AppPath.TempRootPath, Level1Dir, groupName, module.ToString());
        }
    }
}
