/*
 * Base for response objects carrying a result string and an error string.
 */
namespace IAddin
{
    public abstract class AbstractDTO
    {
        public string result { get; set; }
        public string error { get; set; }
    }
}
