/*
 * Tests that an add-in shows a custom task pane in Word on the active window, and that the loading
 * dialog tied to CustomPaneUserControl opens and later closes. Both tests share static OfficeCache
 * state, setting the Word application and pane collection before showing a pane. Polling helpers
 * check Application.OpenForms for a ProgressPageLoad dialog instead of relying on fixed delays.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using WDY.Utils.from;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace IAddin.Tests
{
    public class TaskPaneTests
    {
        private class TestPane : CustomPaneUserControl
        {
            public TestPane()
            {
                this.AddTitleUnderline();
            }
        }

        private class TestAddin : AbstractAddin
        {
            public void Show(CustomPaneUserControl ctrl)
            {
                this.ViewActivePane(ctrl, 320, "Test");
            }
        }

        private static bool loading()
        {
            return Application.OpenForms.OfType<ProgressPageLoad>().Any();
        }

        /// <summary>
        /// Polls every 20 ms for up to 10 seconds and returns silently on timeout, so the assertion
        /// that follows reports the failure.
        /// </summary>
        private static void waitUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void ViewActivePaneLeavesTheNewPaneAloneOnTheActiveWindow()
        {
            Word.Application word = new Word.Application();
            OfficeCache.WordApplication = word;
            OfficeCache.PPTApplication = null;
            // The window is read through a lambda, so each Add is expected to attach its pane to
            // whichever window is active at that call.
            OfficeCache.CustomTaskPanes = new CustomTaskPaneCollection(() => word.ActiveWindow);
            Word.Window active = word.ActiveWindow;
            OfficeCache.CustomTaskPanes.Add(new UserControl(), "old");
            OfficeCache.CustomTaskPanes.Add(new UserControl(), "old");
            // Switching windows puts "other" on a second window; it must survive while both "old"
            // panes on the active window are removed.
            word.ActiveWindow = new Word.Window();
            CustomTaskPane other = OfficeCache.CustomTaskPanes.Add(new UserControl(), "other");
            word.ActiveWindow = active;

            TestPane pane = new TestPane();
            // Building the pane is expected to open the loading dialog, so wait for it before
            // showing.
            waitUntil(loading);
            Assert.True(loading());
            new TestAddin().Show(pane);

            Assert.Equal(2, OfficeCache.CustomTaskPanes.Count);
            Assert.Same(other, OfficeCache.CustomTaskPanes[0]);
            CustomTaskPane shown = OfficeCache.CustomTaskPanes[1];
            Assert.Same(pane, shown.Control);
            Assert.Same(active, shown.Window);
            Assert.Equal("Test", shown.Title);
            Assert.Equal(320, shown.Width);
            Assert.True(shown.Visible);
            Assert.Equal(ColorTranslator.FromHtml("#336699"), pane.BackColor);
            Assert.Equal(218, ((PictureBox)pane.Controls.Find("underline", true)[0]).BackgroundImage.Width);
            waitUntil(() => !loading());
            Assert.False(loading());
            shown.Visible = false;
        }

        [Fact]
        public void ALoadingDialogClosedAtOnceStillCloses()
        {
            CustomPaneUserControl pane = new CustomPaneUserControl();
            pane.CloseProgress();
            // Gives a dialog that missed the close message time to come up.
            Thread.Sleep(500);

            waitUntil(() => !loading());
            Assert.False(loading());
        }
    }
}
