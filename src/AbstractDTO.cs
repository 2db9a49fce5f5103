namespace IAddin
{
    /// <summary>
    /// Base for service replies, carrying the result and error text.
    /// </summary>
    public abstract class AbstractDTO
    {
        private string m_result = string.Empty;
        private string m_error = string.Empty;
        public string result { get; set; }
        public string error { get; set; }
    }
}
