/*
 * Holds a relative URI path and one parameter key name, "xkgjid".
 */
using System;

namespace IAddin.ApiKey.Teaching
{
    public class GetTeachingToolsKey
    {
        public const string Uri = "zyzx/client/getXkgj";

        public const string Id = "xkgjid";
    }
}
