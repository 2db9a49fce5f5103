/*
 * Process-wide static login state: user and app tokens, login ID, user name and password, writable
 * from anywhere.
 */
namespace IAddin
{
    public class UserCache
    {
        public static string Usertoken = "YOUR_USER_TOKEN";
        public static string Apptoken = "YOUR_APP_TOKEN";
        public static string LoginID = "1921";
        public static string Username = "";
        public static string Password = "";
    }
}
