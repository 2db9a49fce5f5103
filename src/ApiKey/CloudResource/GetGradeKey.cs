/*
 * Holds only a relative URI path, with no parameter key names.
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetGradeKey
    {
        public const string Uri = "zyzx/client/getNjdm";
    }
}
