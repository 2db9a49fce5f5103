/*
 * Holds a relative URI path and eight parameter key names, including sort, ifdesc and the paging
 * keys. Each is valued as its field name.
 */
using System;

namespace IAddin.ApiKey.Paper
{
    public class GetSyncPaperQueryKey
    {
        public const string Uri = "zyzx/client/searchZyzxSj";

        public const string keyword = "keyword";
        public const string cat = "cat";
        public const string sjnf = "sjnf";
        public const string zjmlid = "zjmlid";
        public const string sort = "sort";
        public const string ifdesc = "ifdesc";
        public const string pageindex = "pageindex";
        public const string itemsbypage = "itemsbypage";
    }
}
