/*
 * Runs one add-in's work outside Office, against the Word or PowerPoint object model chosen by the
 * first argument. It registers that application and a pane collection in OfficeCache, shows a pane
 * and prints the saved stage, grade and course. It then inserts each further argument through the
 * handler AbstractFile.Find picks for its extension, and lists what the document or selected slide
 * holds. OfficeCache must be filled first, since the pane and the handlers both reach the host
 * through it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IAddin;
using IAddin.OfficeOperate;
using IAddin.Stage;
using Microsoft.Office.Tools;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace Example
{
    /// <summary>
    /// Plays an add-in's part: shows its pane, prints the saved stage and inserts the files given.
    /// Usage: Example.exe word|ppt [file[@WIDTHxHEIGHT] ...]
    /// </summary>
    class Program
    {
        private class ExamplePane : CustomPaneUserControl
        {
            public ExamplePane()
            {
                this.AddTitleUnderline();
            }
        }

        private class ExampleAddin : AbstractAddin
        {
            public void ShowPane()
            {
                this.ViewActivePane(new ExamplePane());
            }
        }

        static int Main(string[] args)
        {
            Word.Application word = null;
            PowerPoint.Application ppt = null;
            if (args.Length > 0 && args[0] == "word")
            {
                // The local keeps the application for the listing at the end, while OfficeCache is
                // where the handlers look for their host; only one of Word or PowerPoint is ever
                // set here.
                word = OfficeCache.WordApplication = new Word.Application();
                // The lambda is called each time a pane is added, so each pane is tied to the
                // window that is active at that moment.
                OfficeCache.CustomTaskPanes = new CustomTaskPaneCollection(() => word.ActiveWindow);
            }
            else if (args.Length > 0 && args[0] == "ppt")
            {
                ppt = OfficeCache.PPTApplication = new PowerPoint.Application();
                OfficeCache.CustomTaskPanes = new CustomTaskPaneCollection(() => ppt.ActiveWindow);
            }
            else
            {
                Console.WriteLine("usage: Example.exe word|ppt [file[@WIDTHxHEIGHT] ...]");
                return 1;
            }

            new ExampleAddin().ShowPane();
            Console.WriteLine("panes: {0}", OfficeCache.CustomTaskPanes.Count);
            if (StageConfig.GetConfig())
            {
                Console.WriteLine("stage: {0}, grade: {1}, course: {2}", StageConfig.Stage.Name, StageConfig.Grade.Name, StageConfig.Course.Name);
            }
            else
            {
                Console.WriteLine("no stage and course saved");
            }

            for (int i = 1; i < args.Length; i++)
            {
                // An argument such as "a.png@200x100" splits into the path and "200x100", which
                // gives Width 200 and Height 100. Without "@", property stays null and the size is
                // left to the handler.
                string[] parts = args[i].Split('@');
                MediaProperty property = null;
                if (parts.Length > 1)
                {
                    string[] size = parts[1].Split('x');
                    property = new MediaProperty { Width = int.Parse(size[0]), Height = int.Parse(size[1]) };
                }
                // Find chooses by extension alone, so a file that does not exist still gets a
                // handler; it then fails in Insert and leaves its message in Error.
                AbstractFile file = AbstractFile.Find(parts[0]);
                if (file == null)
                {
                    Console.WriteLine("{0}: no handler for this file type", parts[0]);
                }
                else if (!file.Insert(parts[0], property))
                {
                    Console.WriteLine("{0}: {1}", parts[0], file.Error);
                }
            }

            if (word != null)
            {
                foreach (Word.InlineShape shape in word.ActiveDocument.InlineShapes)
                {
                    Console.WriteLine("document holds {0}: {1} x {2} at {3},{4}, alt \"{5}\", {6}", shape.FileName, shape.Width, shape.Height, shape.Left, shape.Top, shape.AlternativeText, shape.WrapFormat.Type);
                }
            }
            if (ppt != null)
            {
                foreach (PowerPoint.Shape shape in ppt.ActiveWindow.Selection.SlideRange.Shapes)
                {
                    Console.WriteLine("slide holds {0}: {1} x {2} at {3},{4}, alt \"{5}\"", shape.FileName, shape.Width, shape.Height, shape.Left, shape.Top, shape.AlternativeText);
                }
            }

            // Keeps the pane's window working until Enter; no input ends at once.
            Console.WriteLine("Press Enter to quit.");
            Task<string> enter = Task.Run(() => Console.ReadLine());
            while (!enter.IsCompleted)
            {
                // Pumps this thread's message queue so the pane's form, created on this thread,
                // keeps repainting and responding while the reader task blocks on the console. The
                // 50 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return 0;
        }
    }
}
