/*
 * Shares process-wide static references to the host Word or PowerPoint application, the ribbon and
 * the task pane collection, which other code assigns and reads. It also exposes two colors loaded
 * lazily from appSettings. Each color is parsed from an HTML color string on first read and cached
 * in a private field, where Color.Empty marks a value not yet loaded.
 */
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.PowerPoint;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace IAddin
{
    public class OfficeCache
    {
        /// <summary>
        /// Either application reference may stay null; AbstractAddin checks each one for null
        /// before comparing pane windows.
        /// </summary>
        public static Word.Application WordApplication { get; set; }
        public static Microsoft.Office.Interop.PowerPoint.Application PPTApplication { get; set; }
        public static Microsoft.Office.Tools.Ribbon.RibbonBase MainRibbon { get; set; }
        private static Color _userControlBackColor = Color.Empty;
        private static Color _popWindowBorderColor = Color.Empty;

        /// <summary>
        /// AbstractAddin adds, removes and counts panes through this collection.
        /// </summary>
        public static Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes { get; set; }

        /// <summary>
        /// 云应用识别：用户控件背景色
        /// </summary>
        public static Color UserControlBackColor
        {
            get
            {
                // The cached value is compared with Color.Empty, so a setting that itself parses
                // to Color.Empty is looked up again on every read.
                if (_userControlBackColor == Color.Empty)
                {
                    return _userControlBackColor = getColor("UserControlBackColor", "#FFFFFF");
                }
                else
                {
                    return _userControlBackColor;
                }
            }
        }

        /// <summary>
        /// 云应用识别：弹出窗口边线颜色
        /// </summary>
        public static Color PopWindowBorderColor
        {
            get
            {
                if (_popWindowBorderColor == Color.Empty)
                {
                    return _popWindowBorderColor = getColor("PopWindowBorderColor", "#FFFFFF");
                }
                else
                {
                    return _popWindowBorderColor;
                }
            }
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="defaultColor"></param>
        /// <returns></returns>        
        private static Color getColor(string keyName, string defaultColor)
        {
            // A missing key uses defaultColor. Both properties pass "#FFFFFF", so without
            // configuration each color is white.
            var hex = ConfigurationManager.AppSettings[keyName] == null ? defaultColor : ConfigurationManager.AppSettings[keyName];
            try
            {
                return ColorTranslator.FromHtml(hex);
            }
            catch
            {
                // A configured string that ColorTranslator.FromHtml rejects with an exception
                // falls back to the default. That default is a fixed literal passed by each
                // caller.
                return ColorTranslator.FromHtml(defaultColor);
            }
        }
    }
}
