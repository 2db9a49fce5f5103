/*
 * Holds a relative URI path and two parameter key names, "usertoken" and "apptoken".
 */
using System;

namespace IAddin.ApiKey.Main
{
    public class GetUserQxKey
    {
        public const string Uri = "zyzx/client/getUserQx";

        public const string UserToken = "usertoken";
        public const string AppToken = "apptoken";
    }
}
