/*
 * Inserts a Flash movie into the active Word document or the selected PowerPoint slide as an OLE
 * control. Insert looks up a ProgID for the fixed CLSID and fails with a message naming the host
 * when none comes back. It then branches on the host type from getAppDiscribe. The PowerPoint path
 * adds the control, sizes it, sets its playback properties by late binding, and sends keystrokes
 * to refresh it. ExecuteInsertCallback sends a similar key sequence, moved onto a form's thread
 * when needed.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WDY.Utils;
using Microsoft.Office.Interop.PowerPoint;

namespace IAddin.OfficeOperate
{
    class OfficeFlash : AbstractFile
    {
        #region 常量

        private const string flashclsid = "D27CDB6E-AE6D-11cf-96B8-444553540000";

        #endregion

        #region 继承函数
        /// <summary>
        /// 插入flash
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override bool Insert(string fileName, MediaProperty property)
        {
            string progid = string.Empty;
            Guid guid = new Guid(flashclsid);
            Type.GetTypeFromCLSID(guid, true);
            ProgIDFromCLSID(ref guid, out progid);

            // The host is read before the ProgID check so that the error message can name it.
            APPType appType = getAppDiscribe();

            if (String.IsNullOrEmpty(progid))
            {
                this.Error = string.Format("{0}中未安装此插件，不支持该文件的插入，插件ID为：{1}", appType.ToString(), flashclsid);
                return false;
            }
            // The Word branch reports success without checking. After the ProgID check, only the
            // PowerPoint branch can fail, and it fails only when no slide is selected.
            if (appType==APPType.word)
            {
                insertToWord(progid, fileName,property);
                return true;
            }
            if (appType==APPType.ppt && insertToPpt(progid,fileName,property))
            {
                return true;
            }

            this.Error = "没有可插入的文档或幻灯片！";
            return false;
        }

        /// <summary>
        /// 插入到powerpoint；没有可插入的幻灯片时返回false
        /// </summary>
        /// <param name="progid"></param>
        /// <param name="fileName"></param>
        private bool insertToPpt(string progid, string fileName,MediaProperty property)
        {
            if (!hasSelectedSlide())
            {
                return false;
            }
            // Places the control at the top-left corner of the selected slide range in the
            // presentation's first window.
            Shape shp = OfficeCache.PPTApplication.ActivePresentation.Windows[1].Selection.SlideRange.Shapes.AddOLEObject(0, 0, -1, -1, progid);
            object ole = shp.OLEFormat.Object;

            // Size is set before the movie properties. setOtherProperty has no catch, so a control
            // missing one of its properties throws out through Insert.
            setSize(ole,property);
            setOtherProperty(ole,fileName);

            shp.Select();

            //在flash加载后，进行刷新操作，否则有些flash不能播放，原因暂时不详
            //WPS的OLE不触发此函数
            try
            {
                // Sends Shift+F5 and then Esc. A failure to send the keys is only logged, and the
                // insertion still reports success.
                SendKeys.Send("+{F5}");
                SendKeys.Send("{ESC}");
            }
            catch (Exception ex)
            {
                Logger.ErrorWriteLog(string.Format("插入flash文件后进行刷新操作出错：{0}",ex));
            }
            return true;
        }

        /// <summary>
        /// 继承函数
        /// </summary>
        /// <param name="container"></param>
        protected override void ExecuteInsertCallback(Form container=null)
        {
            // When called off the form's thread, the keys are sent through Invoke on that thread.
            // With no form, or when already on its thread, they are sent directly. This path sends
            // plain F5, not the Shift+F5 used in insertToPpt.
            if (container != null && container.InvokeRequired)
            {
                container.Invoke(new Action(()=>
                {
                    //在flash加载后，进行刷新操作，否则有些flash不能播放，原因暂时不详
                    //WPS的OLE不触发此函数
                    SendKeys.Send("{F5}");
                    SendKeys.Send("{ESC}");
                })) ;
                return;
            }
                //在flash加载后，进行刷新操作，否则有些flash不能播放，原因暂时不详
                //WPS的OLE不触发此函数
                SendKeys.Send("{F5}");
                SendKeys.Send("{ESC}");
        }

        protected override void setOtherProperty(object ole, string filename)
        {
            Type type = ole.GetType();

            object[] param = { filename };
            // Each property is set by name through InvokeMember. Movie receives the full file
            // path; the later calls pass true, "Direct", "ShowAll" and 0 in that order.
            type.InvokeMember("Movie", BindingFlags.SetProperty, null, ole, param);

            param = new object[] { true };
            type.InvokeMember("EmbedMovie", BindingFlags.SetProperty, null, ole, param);

            param = new object[] { "Direct" };
            type.InvokeMember("WMode", BindingFlags.SetProperty, null, ole, param);

            param = new object[] { "ShowAll" };
            type.InvokeMember("Scale", BindingFlags.SetProperty, null, ole, param);

            param = new object[] { 0 };
            type.InvokeMember("ScaleMode", BindingFlags.SetProperty, null, ole, param);
        }
        #endregion

        public OfficeFlash()
        {
            AllExtendNames = "swf";
            GetApplyExtends();
        }
    }
}
