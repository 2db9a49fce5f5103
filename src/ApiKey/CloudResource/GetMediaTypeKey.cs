/*
 * Holds only a relative URI path, with no parameter key names.
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetMediaTypeKey
    {
        public const string Uri = "zyzx/client/getMtlxdm";
    }
}
