/*
 * Produces random alphanumeric strings from one shared, time-seeded generator.
 */
namespace Csgl.util{
    public class Rand{       
        public static System.Random r = new System.Random(
            (int)System.DateTime.Now.Ticks
        );
        public static string RandomString(int size){
            var buffer = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890";
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
		    while (size-- > 0)builder.Append(buffer[(int)(r.NextDouble() * buffer.Length)]);
            return builder.ToString();
        }
    }
}
