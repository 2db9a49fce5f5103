// Stands in for the Office core types (Microsoft.Office.Core) and the VSTO runtime
// (Microsoft.Office.Tools), which need Office itself: task panes are bound to the host's active
// window as VSTO binds them, and a visible pane shows its control in a plain window.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPaneCollection
    {
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();
        private readonly Func<object> _activeWindow;

        /// <summary>
        /// activeWindow gives the host's active window, to which a new pane is bound.
        /// </summary>
        public CustomTaskPaneCollection(Func<object> activeWindow)
        {
            this._activeWindow = activeWindow;
        }

        public int Count
        {
            get { return this._panes.Count; }
        }

        public CustomTaskPane this[int index]
        {
            get { return this._panes[index]; }
        }

        public CustomTaskPane Add(UserControl control, string title)
        {
            CustomTaskPane pane = new CustomTaskPane(control, title, this._activeWindow());
            this._panes.Add(pane);
            return pane;
        }

        /// <summary>
        /// Takes the pane off its window and closes it, with its control.
        /// </summary>
        public bool Remove(CustomTaskPane pane)
        {
            pane.Visible = false;
            return this._panes.Remove(pane);
        }
    }

    public class CustomTaskPane
    {
        private Form _form;

        internal CustomTaskPane(UserControl control, string title, object window)
        {
            this.Control = control;
            this.Title = title;
            this.Window = window;
            this.Width = 300;
        }

        public UserControl Control { get; private set; }
        public string Title { get; private set; }
        public object Window { get; private set; }
        public int Width { get; set; }

        /// <summary>
        /// True shows the control in a plain window of the pane's width; false closes that window.
        /// </summary>
        public bool Visible
        {
            get { return this._form != null; }
            set
            {
                if (value && this._form == null)
                {
                    this._form = new Form { Text = this.Title, ClientSize = new System.Drawing.Size(this.Width, 600) };
                    this.Control.Dock = DockStyle.Fill;
                    this._form.Controls.Add(this.Control);
                    this._form.Show();
                }
                if (!value && this._form != null)
                {
                    this._form.Dispose();
                    this._form = null;
                }
            }
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonBase
    {
    }
}
