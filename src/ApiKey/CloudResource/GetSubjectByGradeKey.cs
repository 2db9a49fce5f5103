/*
 * Holds a relative URI path and one parameter key name, "nj".
 */
using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetSubjectByGradeKey
    {
        public const string Uri = "zyzx/client/getNjAndKm";
        public const string nj = "nj";
    }
}
