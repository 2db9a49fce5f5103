/*
 * Holds a relative URI path and one parameter key, "jcbbid", under field IssuerId.
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetVersionByIssuerKey
    {
        public const string Uri = "zyzx/client/getJcxx";

        public const string IssuerId = "jcbbid";
    }
}
