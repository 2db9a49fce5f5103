using Microsoft.Win32;
using System.Windows.Forms;
using stdole;

namespace IAddin.OfficeOperate
{
    /// <summary>
    /// Image 转化为 IPictureDisp, stdPicture
    /// </summary>
    public class ImageConverter2 : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// 实例化一个对象 
        /// </summary>
        public ImageConverter2()
            : base("59EE46BA-677D-4d20-BF10-8D8067CB8B33")
        { 
        }


        /// <summary>
        /// Image  转 IPictureDisp
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static stdole.IPictureDisp ImageToIpicture(System.Drawing.Image image)
        {
            // These calls reach AxHost's protected static conversion helpers, which is why the
            // class derives from AxHost; no instance is created here.
            return (stdole.IPictureDisp)GetIPictureDispFromPicture(image); 
        }
        /// <summary>
        /// Image  转 stdPicture
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static stdole.StdPicture ImageToStdPicture(System.Drawing.Image image)
        {
            return (stdole.StdPicture)GetIPictureFromPicture(image); 
        }

        /// <summary>
        /// IPicture  转 Image
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static System.Drawing.Image IPictureToImage(stdole.StdPicture picture)
        {
            // Converts a COM picture back to a System.Drawing.Image with the inverse AxHost
            // helper.
            return GetPictureFromIPicture(picture);
        }
    }
}
