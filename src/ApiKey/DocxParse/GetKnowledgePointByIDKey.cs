/*
 * Holds a relative URI path and four parameter key names: xd, km, gjz and parentid, each valued as
 * its field name.
 */
using System;

namespace IAddin.ApiKey.DocxParse
{
    public class GetKnowledgePointByIDKey
    {
        public const string Uri = "zyzx/client/getZsdxxByparentid";

        public const string xd = "xd";
        public const string km = "km";
        public const string gjz = "gjz";

        public const string parentid = "parentid";
    }
}
