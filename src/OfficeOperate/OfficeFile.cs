/*
 * Handles document-type files by launching them with the shell's default program instead of
 * embedding them. Insert returns false and stores the exception message in Error when the launch
 * throws.
 */
using System;
using System.Diagnostics;

namespace IAddin.OfficeOperate
{
    /// <summary>
    /// 文档类文件，如doc、pdf、txt、xls等插入到当前编辑页面
    /// </summary>
    class OfficeFile : AbstractFile
    {
        public override bool Insert(string fileName, MediaProperty property)
        {
            try
            {
                Process.Start(fileName);
                return true;
            }
            catch (Exception ex)
            {
                this.Error = ex.Message;
                return false;
            }
        }

        public OfficeFile()
        {
            AllExtendNames = "doc|docx|ppt|pptx|xlsx|xls|exe|zip|txt|rar|pdf";
            GetApplyExtends();
        }
    }
}
