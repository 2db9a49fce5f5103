/*
 * Holds a relative URI path and the fixed file name "resource.zip".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class UpLoadResourseKey
    {
        public const string Uri = "zyzx/client/saveZl";

        public const string SaveToServerFilename = "resource.zip";
    }
}
