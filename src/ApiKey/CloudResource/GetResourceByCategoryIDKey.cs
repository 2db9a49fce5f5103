/*
 * Holds a relative URI path and one parameter key name, "categoryid".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetResourceByCategoryIDKey
    {
        public const string Uri = "zyzx/client/getCategory";

        public const string CategoryId = "categoryid";
    }
}
