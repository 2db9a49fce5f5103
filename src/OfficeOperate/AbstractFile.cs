using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;

namespace IAddin.OfficeOperate
{
    /// <summary>
    /// 插入文件的基类：按文件类型选出处理类，由它插入到当前文档或幻灯片
    /// </summary>
    public abstract class AbstractFile
    {
        private string[] _applyExtends = new string[0];

        /// <summary>
        /// The extensions the handler takes, as "doc|docx|...".
        /// </summary>
        protected string AllExtendNames { get; set; }

        /// <summary>
        /// The extension of the file being inserted, lower case, without the dot.
        /// </summary>
        public string FileType { get; private set; }

        /// <summary>
        /// The message a failed Insert leaves.
        /// </summary>
        public string Error { get; protected set; }

        public abstract bool Insert(string fileName, MediaProperty property);

        /// <summary>
        /// Returns the handler whose extensions hold the file's, in any case, with FileType set; null
        /// when none does. OfficeFile also lists doc and ppt, so it is tried last.
        /// </summary>
        public static AbstractFile Find(string fileName)
        {
            string fileType = Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant();
            AbstractFile[] handlers = { new OfficePicture(), new OfficeFlash(), new OfficeVideo(), new OfficePPT(), new OfficeWord(), new OfficeFile() };
            foreach (AbstractFile handler in handlers)
            {
                if (Array.IndexOf(handler._applyExtends, fileType) >= 0)
                {
                    handler.FileType = fileType;
                    return handler;
                }
            }
            return null;
        }

        /// <summary>
        /// 拆分AllExtendNames，得到可处理的扩展名
        /// </summary>
        protected string[] GetApplyExtends()
        {
            this._applyExtends = this.AllExtendNames.Split('|');
            return this._applyExtends;
        }

        /// <summary>
        /// 当前宿主程序
        /// </summary>
        protected APPType getAppDiscribe()
        {
            if (OfficeCache.WordApplication != null)
            {
                return APPType.word;
            }
            if (OfficeCache.PPTApplication != null)
            {
                return APPType.ppt;
            }
            return APPType.none;
        }

        /// <summary>
        /// Checks that the active PowerPoint window has a selected slide to take a new shape; false
        /// when there is none, so the caller inserts nothing.
        /// </summary>
        protected bool hasSelectedSlide()
        {
            try
            {
                return OfficeCache.PPTApplication.ActivePresentation.Windows[1].Selection.SlideRange.Count > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the ActiveX control with that ProgID in at the Word selection and hands it the file.
        /// </summary>
        protected void insertToWord(string progid, string fileName, MediaProperty property)
        {
            object classType = progid;
            object range = OfficeCache.WordApplication.Selection.Range;
            Microsoft.Office.Interop.Word.InlineShape shape = OfficeCache.WordApplication.Selection.InlineShapes.AddOLEControl(ref classType, ref range);
            object ole = shape.OLEFormat.Object;

            this.setSize(ole, property);
            this.setOtherProperty(ole, fileName);
            this.ExecuteInsertCallback();
        }

        /// <summary>
        /// Adds the file as a media object on the selected slide, at its own size unless property
        /// gives both sides; false when there is no slide to insert into.
        /// </summary>
        protected bool insertToPpt(string fileName, MediaProperty property)
        {
            if (!this.hasSelectedSlide())
            {
                return false;
            }
            Shapes shapes = OfficeCache.PPTApplication.ActivePresentation.Windows[1].Selection.SlideRange.Shapes;
            if (property == null || property.Width == 0 || property.Height == 0)
            {
                shapes.AddMediaObject(fileName, 0, 0);
            }
            else
            {
                shapes.AddMediaObject(fileName, 0, 0, property.Width, property.Height);
            }
            return true;
        }

        /// <summary>
        /// Sets the control's Width and Height late-bound when property gives both.
        /// </summary>
        protected void setSize(object ole, MediaProperty property)
        {
            if (property == null || property.Width == 0 || property.Height == 0)
            {
                return;
            }
            Type type = ole.GetType();
            type.InvokeMember("Width", BindingFlags.SetProperty, null, ole, new object[] { property.Width });
            type.InvokeMember("Height", BindingFlags.SetProperty, null, ole, new object[] { property.Height });
        }

        /// <summary>
        /// Hands the file to the inserted control; nothing for handlers that need no more.
        /// </summary>
        protected virtual void setOtherProperty(object ole, string filename)
        {
        }

        /// <summary>
        /// Runs after a control is inserted; nothing for handlers that need no more.
        /// </summary>
        protected virtual void ExecuteInsertCallback(Form container = null)
        {
        }

        [DllImport("ole32.dll")]
        protected static extern int ProgIDFromCLSID([In] ref Guid clsid, [MarshalAs(UnmanagedType.LPWStr)] out string lplpszProgID);
    }
}
