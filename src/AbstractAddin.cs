/*
 * Base class for add-in entry points. It holds session values and control identifier lists in
 * static fields, shared by every subclass in the process. It shows one custom task pane at a time
 * on the active Word or PowerPoint window: ViewActivePane first calls ClearActivePanes, then adds
 * the given control, shows it and closes the control's progress dialog. Both methods work through
 * the pane collection and applications stored in OfficeCache.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using WDY.Utils;

namespace IAddin
{
    public abstract class AbstractAddin
    {

        /// <summary>
        /// LogonId and CancelLogonId are fixed identifier strings, and both are reused in the
        /// arrays below.
        /// </summary>
        public const string LogonId = "8c48cac2-212f-44c2-9178-ba1c8a68c543";
        public const string CancelLogonId = "e655e622-c155-4d52-8462-8fb0db2f6a62";

        /// <summary>
        /// These statics start null and are shared by every caller.
        /// </summary>
        public static string localip { get; set; }
        public static string loginid { get; set; }
        public static string username { get; set; }
        public static string zh { get; set; }
        public static string pwd { get; set; }
        public static string photoaddress { get; set; }
        public static string appidexe = "80000101";
        public static string JYX_APPIDEXE = "105";

        /// <summary>
        /// Starts equal to CancelLogonId.
        /// </summary>
        public static string initBtnLoginId = AbstractAddin.CancelLogonId;
        /// <summary>
        /// Seven identifiers: the two constants above plus five more. InitBtnDisplayedNone holds
        /// only CancelLogonId.
        /// </summary>
        public static string[] InitBtnEnabled = { LogonId, CancelLogonId, "159a001d-61bb-4738-a6f3-569cc9296819", "78416a74-58c9-4ddd-b2de-10841937c710", "4342710b-00ee-4949-bce5-f24a12ced3e1", "afe4c54d-e64e-41bd-8c16-3211f3bfc387", "66d3b62d-9711-4ae0-a2df-6ab4f961c5e2" };
        public static string[] InitBtnDisplayedNone = { CancelLogonId };

        // version
        public static string version = "1.3.5";
        public static string internalVersion = "1.5.0.84";

        /// <summary>
        /// 清除原有面板
        /// </summary>
        protected void ClearActivePanes()
        {
            // Walks from the last pane down, so removing one does not shift the panes still to be
            // checked; any exception is swallowed per pane.
            for (int i = OfficeCache.CustomTaskPanes.Count - 1; i >= 0; i--)
            {
                try
                {
                    var pane = OfficeCache.CustomTaskPanes[i];
                    // Panes are matched by the window they are attached to, so a pane on any other
                    // window is left in place.
                    if (OfficeCache.WordApplication != null && pane.Window == OfficeCache.WordApplication.ActiveWindow)
                    {
                        OfficeCache.CustomTaskPanes.Remove(pane);
                    }
                    if (OfficeCache.PPTApplication != null && pane.Window == OfficeCache.PPTApplication.ActiveWindow)
                    {
                        OfficeCache.CustomTaskPanes.Remove(pane);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A width of exactly 300 is never applied. Width 400 sets ctp.Width to 400, while 300
        /// keeps the width the pane collection gives.
        /// </summary>
        protected void ViewActivePane(CustomPaneUserControl ctrl, int width = 300, string title = "星河智慧课堂")
        {
            try
            {
                // Clearing first means repeated calls replace the pane on the active window
                // instead of stacking new ones.
                this.ClearActivePanes();
                ctrl.BackColor = OfficeCache.UserControlBackColor;
                var ctp = OfficeCache.CustomTaskPanes.Add(ctrl, title);
                if (width != 300)
                {
                    ctp.Width = width;
                }
                ctp.Visible = true;
                // CloseProgress blocks until the control's progress dialog has been shown, so this
                // call may wait.
                ctrl.CloseProgress();
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the caller gets no signal that the pane did not
                // appear; the loading dialog is closed all the same.
                Logger.ErrorWriteLog(ex.ToString());
                ctrl.CloseProgress();

            }
        }


    }
}
