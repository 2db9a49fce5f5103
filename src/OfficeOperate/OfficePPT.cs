/*
 * Opens a PowerPoint file in a newly created, visible PowerPoint instance. Creation happens in
 * try, and opening happens in finally only when an instance exists, so a failed creation returns
 * false with an error message.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace IAddin.OfficeOperate
{
    class OfficePPT:AbstractFile
    {
        private const string AppNameSpace = "PowerPoint.Application";
        private const string ComGuid = "91493441-5A91-11CF-8700-00AA0060263B";

        public OfficePPT()
        {
            AllExtendNames = "ppt|pptx";
            GetApplyExtends();
        }

        public override bool Insert(string fileName, MediaProperty property)
        {
            Application app=null;
            bool result = false;
            try
            {
                Type type = Type.GetTypeFromCLSID(new Guid(ComGuid));
                app = (Application)Activator.CreateInstance(type);
                app.Visible = MsoTriState.msoTrue;
            }
            catch
            {
                // If creation succeeded but setting Visible threw, this return value is already
                // fixed at false, even though finally still opens the file.
                this.Error = "ppt应用程序未安装或已损坏！";
                return result;
            }
            finally
            {
                if (app!=null)
                {
                    // pptx files go through Open2007 with its repair argument set; all other files
                    // go through Open. Both open read-write, titled and in a window, and an
                    // exception from opening is not caught.
                    if (FileType.Equals("pptx"))
                    {
                        app.Presentations.Open2007(fileName,MsoTriState.msoFalse,MsoTriState.msoFalse, MsoTriState.msoTrue, MsoTriState.msoTrue);
                    }
                    else
                    {
                        app.Presentations.Open(fileName,
                            MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoTrue);
                    }
                    result = true;  
                }               
            }
            return result;
        }
    }
}
