/*
 * Holds a relative URI path and one parameter key name, "categoryid".
 */
using System;

namespace IAddin.ApiKey.ThirdTools
{
    public class GetToolsKey
    {
        public const string Uri = "zyzx/client/getXkscml";

        public const string CategoryId = "categoryid";
    }
}
