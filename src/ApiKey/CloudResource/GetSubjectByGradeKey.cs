using System;

namespace IAddin.ApiKey.CloudResource
{
    public class GetSubjectByGradeKey
    {
        /// <summary>
        /// The appended empty string leaves the path unchanged.
        /// </summary>
        public const string Uri = "zyzx/client/getNjAndKm" +
            "";
        public const string nj = "nj";
    }
}
