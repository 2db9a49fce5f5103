using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WDY.Utils.from;
using WDY.Utils;

namespace IAddin
{
    public class CustomPaneUserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Each pane control has its own progress dialog and handle; _progressShown is set once
        /// the dialog is up and can take the close message.
        /// </summary>
        private ProgressPageLoad _progressPageLoad = null;
        private IntPtr _progressHandle = IntPtr.Zero;
        private readonly ManualResetEvent _progressShown = new ManualResetEvent(false);
        private static TrafficMsg.COPYDATASTRUCT _pData;

        System.Windows.Forms.TableLayoutPanel _topPanel;
        System.Windows.Forms.PictureBox _pbUnderline;

        public CustomPaneUserControl()
        {
            _pData = new TrafficMsg.COPYDATASTRUCT();
            _pData.cbData = 0;
            _pData.lpData = "";

            // If constructed off the UI thread, no progress dialog is shown and CloseProgress
            // sends to no window.
            if (InvokeRequired)
            {
                _progressShown.Set();
                return;
            }

            var ui = new Action(() =>
            {
                //加载进度
                _progressPageLoad = new ProgressPageLoad();
                _progressHandle = _progressPageLoad.Handle;
                _progressPageLoad.Shown += (sender, e) => _progressShown.Set();
                // ShowDialog blocks, so it runs through an asynchronous delegate call rather than
                // on the constructing thread.
                _progressPageLoad.ShowDialog();
            });

            ui.BeginInvoke(null, null);
        }

        /// <summary>
        /// 关闭进度窗口
        /// </summary>
        public void CloseProgress()
        {
            // Message 500 asks the progress window to close; it is sent once the dialog is shown,
            // so that it ends the dialog's modal loop rather than coming before it.
            _progressShown.WaitOne();
            TrafficMsg.SendMessage(_progressHandle, 500, 0, ref _pData);
        }

        /// <summary>
        /// Adds a 3x3 table docked at the top, with the underline image in the centre cell between
        /// 5-pixel margins, 10 pixels below the top.
        /// </summary>
        protected void AddTitleUnderline()
        {
            this._topPanel = new System.Windows.Forms.TableLayoutPanel();
            this._pbUnderline = new System.Windows.Forms.PictureBox();

            this._topPanel.ColumnCount = 3;
            this._topPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this._topPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._topPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this._topPanel.Controls.Add(this._pbUnderline, 1, 1);
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Location = new System.Drawing.Point(0, 0);
            this._topPanel.Name = "topPanel";
            this._topPanel.RowCount = 3;
            this._topPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._topPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._topPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this._topPanel.Size = new System.Drawing.Size(284, 21);
            this._topPanel.TabIndex = 2;

            this._pbUnderline.BackgroundImage = Properties.Resources.underline;
            this._pbUnderline.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pbUnderline.Location = new System.Drawing.Point(33, 23);
            this._pbUnderline.Name = "underline";
            this._pbUnderline.Size = new System.Drawing.Size(218, 1);
            this._pbUnderline.TabIndex = 0;
            this._pbUnderline.TabStop = false;

            Controls.Add(this._topPanel);
        }
    }
}
