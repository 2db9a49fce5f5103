/*
 * Holds a relative URI path and eight parameter key names, including sort, ifdesc and the paging
 * keys. Each key's value equals its field name.
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetSyncResQueryKey
    {
        public const string Uri = "zyzx/client/searchZyzx";

        public const string keyword = "keyword";
        public const string cat = "cat";
        public const string mediatype = "mediatype";
        public const string zjmlid = "zjmlid";
        public const string sort = "sort";
        public const string ifdesc = "ifdesc";
        public const string pageindex = "pageindex";
        public const string itemsbypage = "itemsbypage";
    }
}
