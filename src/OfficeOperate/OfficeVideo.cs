/*
 * Inserts a media file into the active Word document or the selected PowerPoint slide as a player
 * control found by a fixed CLSID. Insert fails with an error naming the host when no ProgID is
 * found for that CLSID. Otherwise Word insertion always reports success, and the PowerPoint path
 * fails only when its insert returns false.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.PowerPoint;

namespace IAddin.OfficeOperate
{
    class OfficeVideo : AbstractFile
    {
        private const string videoclsid="6BF52A52-394A-11D3-B153-00C04F79FAA6";

        public override bool Insert(string fileName, MediaProperty property)
        {
            string progid=string.Empty;
            Guid guid=new Guid(videoclsid);
            Type.GetTypeFromCLSID(guid,true);
            ProgIDFromCLSID(ref guid, out progid);

            APPType appType = getAppDiscribe();

            if (String.IsNullOrEmpty(progid))
            {
                this.Error = string.Format("{0}中未安装此插件，不支持该文件的插入，插件ID为：{1}", appType.ToString(), videoclsid);
                return false;
            }

            if (appType == APPType.word)
            {
                insertToWord(progid, fileName, property);
                return true;
            }
            // This insertToPpt overload takes no ProgID, unlike the Word call above.
            if (appType == APPType.ppt && insertToPpt(fileName,property))
            {
                return true;
            }
            this.Error = "没有可插入的文档或幻灯片！";
            return false;
        }

        /// <summary>
        /// Points the player at the file by setting its URL property through late binding. A
        /// control without that property makes InvokeMember throw.
        /// </summary>
        protected override void setOtherProperty(object ole, string filename)
        {
            Type type = ole.GetType();

            object[] param = {filename};
            type.InvokeMember("URL", BindingFlags.SetProperty,null,ole,param);
        }

        public OfficeVideo()
        {
            AllExtendNames =
                "asx|wpl|wm|wmx|wmz|wmv|wvx|avi|mpeg|mpg|m1v|mpv2|mp2v|mpa|dvr-ms|rmi|aif|aifc|aiff|au|snd|mp4";
            GetApplyExtends();
        }
    }
}
