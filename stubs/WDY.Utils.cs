// Replaces the maker's WDY.Utils library, which can't be had: a small working version of the
// members IAddin calls (the temp root, the error log, the loading dialog and window messages).
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WDY.Utils
{
    /// <summary>
    /// The add-ins' per-user folders.
    /// </summary>
    public static class AppPath
    {
        /// <summary>
        /// Writable per-user folder that holds the temp folders, the error log and the settings file.
        /// </summary>
        public static string TempRootPath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WDY");
    }

    public static class Logger
    {
        /// <summary>
        /// Appends the text, with the time, to error.log under TempRootPath.
        /// </summary>
        public static void ErrorWriteLog(string text)
        {
            Directory.CreateDirectory(AppPath.TempRootPath);
            File.AppendAllText(Path.Combine(AppPath.TempRootPath, "error.log"), string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, text, Environment.NewLine));
        }
    }
}

namespace WDY.Utils.from
{
    /// <summary>
    /// Small loading dialog; it closes itself when its window gets message 500.
    /// </summary>
    public class ProgressPageLoad : Form
    {
        private const int CloseMessage = 500;

        public ProgressPageLoad()
        {
            this.Text = "加载中";
            this.ClientSize = new Size(240, 60);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.Controls.Add(new Label { Text = "正在加载，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == CloseMessage)
            {
                this.Close();
                return;
            }
            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Window messages between the add-ins' windows.
    /// </summary>
    public static class TrafficMsg
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public int cbData;
            public string lpData;
        }

        /// <summary>
        /// Delivers the message synchronously to the window with that handle, through its own
        /// WndProc on the thread that owns it; a handle that no window has does nothing.
        /// </summary>
        public static int SendMessage(IntPtr hWnd, int msg, int wParam, ref COPYDATASTRUCT lParam)
        {
            Control window = Control.FromHandle(hWnd);
            if (window == null)
            {
                return 0;
            }
            IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
            try
            {
                Marshal.StructureToPtr(lParam, data, false);
                object[] args = { Message.Create(hWnd, msg, new IntPtr(wParam), data) };
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                Action deliver = () => wndProc.Invoke(window, args);
                if (window.InvokeRequired)
                {
                    window.Invoke(deliver);
                }
                else
                {
                    deliver();
                }
                return ((Message)args[0]).Result.ToInt32();
            }
            finally
            {
                Marshal.DestroyStructure(data, typeof(COPYDATASTRUCT));
                Marshal.FreeHGlobal(data);
            }
        }
    }
}
