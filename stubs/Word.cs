// Stands in for Word's object model (Microsoft.Office.Interop.Word), which needs Word itself: a
// plain model of one window and one document with its selection, that keeps what is inserted so
// a caller can see it. Opening files needs a real Word.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public enum WdWrapType
    {
        wdWrapSquare = 0,
        wdWrapInline = 7,
    }

    public class Application
    {
        public Application()
        {
            this.ActiveWindow = new Window();
            this.ActiveDocument = new Document();
            this.Selection = new Selection(this.ActiveDocument);
            this.Documents = new Documents();
        }

        public Window ActiveWindow { get; set; }
        public Document ActiveDocument { get; private set; }
        public Selection Selection { get; private set; }
        public Documents Documents { get; private set; }
        public bool Visible { get; set; }
    }

    public class Window
    {
    }

    public class Documents
    {
        public Document OpenNoRepairDialog(object FileName, object ConfirmConversions, object ReadOnly, object AddToRecentFiles,
            object PasswordDocument, object PasswordTemplate, object Revert, object WritePasswordDocument, object WritePasswordTemplate,
            object Format, object Encoding, object Visible, object OpenAndRepair, object DocumentDirection, object NoEncodingDialog, object XMLTransform)
        {
            throw new NotSupportedException("Opening a document needs Word.");
        }
    }

    public class Document
    {
        public PageSetup PageSetup { get; } = new PageSetup();
        public InlineShapes InlineShapes { get; } = new InlineShapes();
    }

    /// <summary>
    /// An A4 page, in points; a caller can set other sizes.
    /// </summary>
    public class PageSetup
    {
        public float PageWidth { get; set; } = 595.3f;
        public float PageHeight { get; set; } = 841.9f;
        public float LeftMargin { get; set; } = 90f;
        public float RightMargin { get; set; } = 90f;
    }

    public class Range
    {
    }

    /// <summary>
    /// The insertion point of the one document; what goes in there lands in its InlineShapes.
    /// </summary>
    public class Selection
    {
        internal Selection(Document document)
        {
            this.InlineShapes = document.InlineShapes;
        }

        public Range Range { get; } = new Range();
        public InlineShapes InlineShapes { get; private set; }
    }

    public class InlineShapes : List<InlineShape>
    {
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            InlineShape shape = new InlineShape { FileName = FileName };
            this.Add(shape);
            return shape;
        }

        public InlineShape AddOLEControl(ref object ClassType, ref object Range)
        {
            InlineShape shape = new InlineShape();
            this.Add(shape);
            return shape;
        }
    }

    /// <summary>
    /// An inserted picture or control. ConvertToShape returns the same item, which stays in the
    /// document's InlineShapes with its position and wrap.
    /// </summary>
    public class InlineShape : Shape
    {
        public string FileName { get; set; }
        public string AlternativeText { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public OLEFormat OLEFormat { get; } = new OLEFormat();

        public void Select()
        {
        }

        public Shape ConvertToShape()
        {
            this.WrapFormat.Type = WdWrapType.wdWrapSquare;
            return this;
        }
    }

    public class Shape
    {
        public float Top { get; set; }
        public float Left { get; set; }
        public WrapFormat WrapFormat { get; } = new WrapFormat { Type = WdWrapType.wdWrapInline };
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
    }

    public class OLEFormat
    {
        public object Object { get; set; }
    }
}
