/*
 * Size handed to insert handlers, applied only when both sides are nonzero.
 */
namespace IAddin.OfficeOperate
{
    /// <summary>
    /// 插入对象的大小；宽或高为0时使用对象本身的大小
    /// </summary>
    public class MediaProperty
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
