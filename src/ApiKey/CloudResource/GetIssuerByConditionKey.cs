/*
 * Holds a relative URI path and three parameter key names; StudySectioin, Grade and Subject map to
 * "xd", "nj" and "km".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetIssuerByConditionKey
    {
        public const string Uri = "zyzx/client/getJcbbxx";

        public const string StudySectioin = "xd";

        public const string Grade = "nj";

        public const string Subject = "km";
    }
}
