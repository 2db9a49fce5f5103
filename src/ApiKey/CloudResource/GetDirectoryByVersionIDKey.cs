/*
 * Holds a relative URI path and one parameter key name, "jcid".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetDirectoryByVersionIDKey
    {
        public const string Uri = "zyzx/client/getJczjmlxx";

        public const string VersionId = "jcid";
    }
}
