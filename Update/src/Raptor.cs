using System;
using System.Net;
using System.Text;

namespace Update
{
    public class Raptor
    {
        public static void Connection(out WebClient httpClient)
        {
            Ini conf = new Ini("config.ini");

            httpClient = new WebClient();

            if (Convert.ToBoolean(conf.GetKey("UseProxy")))
            {
                httpClient.Proxy = new WebProxy(conf.GetKey("ProxyHost"), Convert.ToInt32(conf.GetKey("ProxyPort")));

                if (Convert.ToBoolean(conf.GetKey("UseAuthorization")))
                {
                    string UName = conf.GetKey("UserName");
                    string Passwd = conf.GetKey("Password");

                    string combo = UName + ":" + Passwd;

                    // ASCII encoding turns non-ASCII credential characters into '?'.
                    string auth = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(combo));

                    httpClient.Headers.Set("Proxy-Authorization", auth);
                }
            }
        }

        public static string FilterS(string data, string start, string finish)
        {
            try
            {
                string part_of;

                int a = data.IndexOf(start);
                // An absent start makes a = -1, so this call throws and the catch returns an empty
                // string.
                int b = data.IndexOf(finish, a);
                int long_of_srart = start.Length;

                // A missing finish gives b = -1, so the result is empty.
                if (b < a)
                {
                    part_of = "";
                }
                else
                {
                    // For "x[ab]y" with "[" and "]", a = 1 and b = 4, giving Substring(2, 2) =
                    // "ab".
                    part_of = data.Substring(a + long_of_srart, b - a - long_of_srart);
                }

                return part_of;
            }
            catch
            {
                return "";
            }
        }
    }
}
