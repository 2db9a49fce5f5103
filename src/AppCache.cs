/*
 * Reads string settings from the application configuration's appSettings and substitutes a
 * built-in default when a key is absent.
 */
using System.Configuration;

namespace IAddin
{
    public class AppCache
    {
        /// <summary>
        /// 题库formData缓存路径
        /// </summary>
        public static string QuestionTempDirPath
        {
            get
            {
                return get("QuestionTempDirPath", @"c:\");
            }
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        private static string get(string keyName, string defaultValue)
        {
            // Only a missing key yields the default. A key present with an empty value returns the
            // empty string, not @"c:\".
            return ConfigurationManager.AppSettings[keyName] == null ? defaultValue : ConfigurationManager.AppSettings[keyName];
        }
    }
}
