/*
 * Holds a relative URI path and nine parameter key names, including the paging keys pageindex and
 * itemsbypage. Each key's value equals its field name.
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetMyResQueryKey
    {
        public const string Uri = "zyzx/client/getWdzyList";

        public const string keyword = "keyword";
        public const string zylm = "zylm";
        public const string mtlx = "mtlx";
        public const string xd = "xd";
        public const string nj = "nj";
        public const string km = "km";
        public const string zjml = "zjml";
        public const string pageindex = "pageindex";
        public const string itemsbypage = "itemsbypage";
    }
}
