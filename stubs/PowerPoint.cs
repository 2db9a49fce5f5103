// Stands in for PowerPoint's object model (Microsoft.Office.Interop.PowerPoint), which needs
// PowerPoint itself: a plain model of one presentation whose window selection holds one slide,
// that keeps what is inserted so a caller can see it. Opening files needs a real PowerPoint.
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        public Presentation ActivePresentation { get; } = new Presentation();
        public Presentations Presentations { get; } = new Presentations();
        public MsoTriState Visible { get; set; }

        public DocumentWindow ActiveWindow
        {
            get { return this.ActivePresentation.Windows[1]; }
        }
    }

    public class Presentations
    {
        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            throw new NotSupportedException("Opening a presentation needs PowerPoint.");
        }

        public Presentation Open2007(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow, MsoTriState OpenAndRepair)
        {
            throw new NotSupportedException("Opening a presentation needs PowerPoint.");
        }
    }

    public class Presentation
    {
        public DocumentWindows Windows { get; } = new DocumentWindows();
    }

    /// <summary>
    /// The presentation's one window, counted from 1 as PowerPoint does.
    /// </summary>
    public class DocumentWindows
    {
        private readonly DocumentWindow _window = new DocumentWindow();

        public DocumentWindow this[int index]
        {
            get
            {
                if (index != 1)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return this._window;
            }
        }
    }

    public class DocumentWindow
    {
        public Selection Selection { get; } = new Selection();
    }

    public class Selection
    {
        public SlideRange SlideRange { get; } = new SlideRange();
    }

    /// <summary>
    /// The one selected slide; its Shapes keep what is inserted.
    /// </summary>
    public class SlideRange
    {
        public int Count
        {
            // This is fixed at 1, so hasSelectedSlide is true. PowerPoint counts the slides
            // actually selected, which can be none.
            get { return 1; }
        }

        public Shapes Shapes { get; } = new Shapes();
    }

    public class Shapes : List<Shape>
    {
        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            return this.add(new Shape { FileName = FileName, Left = Left, Top = Top, Width = Width, Height = Height });
        }

        public Shape AddOLEObject(float Left, float Top, float Width, float Height, string ClassName)
        {
            // ClassName is ignored and OLEFormat.Object stays null, unlike PowerPoint, which
            // creates and embeds an object of that class.
            return this.add(new Shape { Left = Left, Top = Top, Width = Width, Height = Height });
        }

        public Shape AddMediaObject(string FileName, float Left, float Top, float Width = -1, float Height = -1)
        {
            // Without a size the shape keeps -1 as Width and Height, whereas PowerPoint gives the
            // media its own size.
            return this.add(new Shape { FileName = FileName, Left = Left, Top = Top, Width = Width, Height = Height });
        }

        private Shape add(Shape shape)
        {
            this.Add(shape);
            return shape;
        }
    }

    public class Shape
    {
        public string FileName { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string AlternativeText { get; set; }
        public OLEFormat OLEFormat { get; } = new OLEFormat();

        public void Select()
        {
        }
    }

    public class OLEFormat
    {
        public object Object { get; set; }
    }
}
