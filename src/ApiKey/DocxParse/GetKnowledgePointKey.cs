/*
 * Holds a relative URI path and three parameter key names, xd, km and gjz, each valued as its
 * field name.
 */
using System;

namespace IAddin.ApiKey.DocxParse
{
    public class GetKnowledgePointKey
    {
        public const string Uri = "zyzx/client/getZsdxx";

        public const string xd = "xd";
        public const string km = "km";
        public const string gjz = "gjz";
    }
}
