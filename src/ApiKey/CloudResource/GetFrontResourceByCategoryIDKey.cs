/*
 * Holds a relative URI path and one parameter key name, "categoryid".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetFrontResourceByCategoryIDKey
    {
        public const string Uri = "zyzx/client/getFrontCategory";

        public const string CategoryId = "categoryid";
    }
}
