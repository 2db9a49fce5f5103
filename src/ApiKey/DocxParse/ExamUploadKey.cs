/*
 * Holds a relative URI path and the fixed file name "examination.zip".
 */
using System;

namespace IAddin.ApiKey.DocxParse
{
    public class ExamUploadKey
    {
        public const string Uri = "zyzx/client/saveSt";
        public const string SaveToServerFilename = "examination.zip";
    }
}
