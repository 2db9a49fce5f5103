/*
 * Inserts an image file at the top-left of the active Word document or the selected PowerPoint
 * slide. Insert first settles the size, taking it from the caller's property or else from the
 * image file itself. It then picks the host from getAppDiscribe and passes the size to the
 * matching private method. The Word path also shrinks the picture proportionally to fit between
 * the page margins.
 */
using System;
using System.Drawing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace IAddin.OfficeOperate
{
    class OfficePicture:AbstractFile
    {
        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override bool Insert(string fileName, MediaProperty property)
        {
            int width;
            int height;

            // A zero in either dimension discards both given values: Width 300 with Height 0 uses
            // the file's own width and height. The Image is disposed right after reading, so the
            // file is not held open.
            if (property == null || property.Width.Equals(0) || property.Height.Equals(0))
            {
                using (Image image = Image.FromFile(fileName))
                {
                    width = image.Width;
                    height = image.Height;
                }
            }
            else
            {
                width = property.Width;
                height = property.Height;
            }

            APPType type = getAppDiscribe();
            // The Word branch reports success without checking. Only the PowerPoint branch can
            // return false, when no slide is selected.
            if (type == APPType.word)
            {
                insertToWord(fileName,width,height);
                return true;
            }
            if (type == APPType.ppt && insertToPPT(fileName, width, height))
            {
                return true;
            }

            this.Error = "没有可插入的文档或幻灯片！";
            return false;
        }

        /// <summary>
        /// 将对象插入到ppt；没有可插入的幻灯片时返回false
        /// </summary>
        /// <param name="filename"></param>
        private bool insertToPPT(string filename,int width,int height)
        {
            if (!hasSelectedSlide())
            {
                return false;
            }

            // The picture is embedded rather than linked (LinkToFile false, SaveWithDocument true)
            // and tagged with the alternative text "wd".
            OfficeCache.PPTApplication.ActivePresentation.Windows[1].Selection.SlideRange.Shapes.AddPicture(filename, MsoTriState.msoFalse, MsoTriState.msoTrue,
                0,
                0, width, height).AlternativeText = "wd";
            return true;
        }

        /// <summary>
        /// 插入到word文档
        /// </summary>
        /// <param name="filename"></param>
        private void insertToWord(string filename,int width,int height)
        {

            float pageWidth = OfficeCache.WordApplication.ActiveDocument.PageSetup.PageWidth;
            float pageHeight = OfficeCache.WordApplication.ActiveDocument.PageSetup.PageHeight;
            float rightmargin = OfficeCache.WordApplication.ActiveDocument.PageSetup.RightMargin;
            float leftMargin = OfficeCache.WordApplication.ActiveDocument.PageSetup.LeftMargin;

            //如果图片宽度大于页面宽度，则按比例缩小
            if (width > pageWidth - rightmargin - leftMargin)
            {
                double rate = Convert.ToDouble((int)(pageWidth - rightmargin - leftMargin)) / width;
                width = Convert.ToInt32(rate * width);
                height = Convert.ToInt32(rate * height);
            }

            // Inserts at the current selection's range, embedded in the document rather than
            // linked.
            object r = OfficeCache.WordApplication.Selection.Range;
            object linkToFile = MsoTriState.msoFalse;
            object saveWithDocument = MsoTriState.msoTrue;
            Microsoft.Office.Interop.Word.InlineShape img = OfficeCache.WordApplication.Selection.InlineShapes.AddPicture(filename, ref linkToFile, ref saveWithDocument, ref r);
            img.Select();
            img.AlternativeText = "wd";

            //先设置图片的大小，再设置WrapFormat属性
            img.Width = width;
            img.Height = height;

            // After conversion to a floating shape, the position is pinned to 0,0 and wrapping is
            // set back to inline.
            Microsoft.Office.Interop.Word.Shape shape = img.ConvertToShape();
            shape.Top = 0;
            shape.Left = 0;
            shape.WrapFormat.Type = Microsoft.Office.Interop.Word.WdWrapType.wdWrapInline;
        }

        public OfficePicture()
        {
            AllExtendNames = "emf|wmf|jpg|jpeg|jfif|jpe|png|bmp|dib|rle|bmz|gif|gfa|emz|wmz|pcz|tif|tiff|cdr|cgm|eps|pct|pict|wpg";
            GetApplyExtends();
        }
    }
}
