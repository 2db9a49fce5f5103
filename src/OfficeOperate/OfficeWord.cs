/*
 * Opens a Word document in a new, visible Word instance rather than inserting it into the current
 * one. The instance is created from the CLSID. If creation fails, the error text is set and false
 * returned; otherwise finally opens the file and marks success.
 */
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;

namespace IAddin.OfficeOperate
{
    class OfficeWord : AbstractFile
    {
        private const string AppNameSpace = "Word.Application";
        private const string ComGuid = "000209FF-0000-0000-C000-000000000046";

        public OfficeWord()
        {
            AllExtendNames = "doc|docx";
            GetApplyExtends();
        }

        public override bool Insert(string fileName, MediaProperty property)
        {
            bool result = false;
            Application app=null;
            try
            {
                Type type = Type.GetTypeFromCLSID(new Guid(ComGuid));
                app = (Application)Activator.CreateInstance(type);
                app.Visible = true;
            }
            catch
            {
                this.Error = "word应用程序未安装或已损坏！";
                return result;
            }
            finally
            {
                if (app!=null)
                {
                    // Only the file name is passed; every other optional argument is
                    // Missing.Value, so Word's defaults apply. An exception from opening is not
                    // caught and reaches the caller.
                    app.Documents.OpenNoRepairDialog(fileName, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    result = true;
                }
            }
            return result;
        }

    }
}
