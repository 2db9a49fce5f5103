/*
 * Holds a relative URI path and one parameter key name, "id".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetDownLoadUrlByIDKey
    {
        public const string Uri = "zyzx/client/downloadZl";

        public const string Id = "id";
    }
}
