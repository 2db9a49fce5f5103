/*
 * Holds a URI path under "zyzx-client/officeapp" instead of "zyzx/client"; field Id maps to
 * "zjmlid".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetResInfoByIDKey
    {
        public const string Uri = "zyzx-client/officeapp/zy/nj";

        public const string Id = "zjmlid";
    }
}
