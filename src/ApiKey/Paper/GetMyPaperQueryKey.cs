/*
 * Holds a relative URI path and nine parameter key names, including sjnf and the paging keys
 * pageindex and itemsbypage. Each is valued as its field name.
 */
using System;

namespace IAddin.ApiKey.Paper
{
    public class GetMyPaperQueryKey
    {
        public const string Uri = "zyzx/client/getWdsjList";

        public const string keyword = "keyword";
        public const string zylm = "zylm";
        public const string sjnf = "sjnf";
        public const string xd = "xd";
        public const string nj = "nj";
        public const string km = "km";
        public const string zjml = "zjml";
        public const string pageindex = "pageindex";
        public const string itemsbypage = "itemsbypage";
    }
}
