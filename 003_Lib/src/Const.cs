/*
 * Holds a library-wide constant: the site address returned by UrlSite.
 */
namespace Lib
{
    public class Const
    {
        public static string UrlSite
        {
            get
            {
                return @"http://site.example/";
            }
        }
    }


    public class Class1
    {
    }
}
