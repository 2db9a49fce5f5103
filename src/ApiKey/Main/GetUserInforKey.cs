/*
 * Holds a relative URI path and one parameter key name, "loginid".
 */
using System;

namespace IAddin.ApiKey.Main
{
    public class GetUserInforKey
    {
        public const string Uri = "zyzx/client/getUserInfo";
        public const string LoginId = "loginid";
    }
}
