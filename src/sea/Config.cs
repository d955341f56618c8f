/*
 * Compile-time build settings: a version name and code, two host switches and a platform label.
 */
namespace sea
{
    public class Config
    {

        public const string version = "1.4.1";

        public const int versionCode = 2090;

        public const bool useLanhost = false;

        public const bool useLanReshost = false;

        public static string plat = "WIFI美版";
    }
}
