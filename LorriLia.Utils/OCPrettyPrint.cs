/*
 * Turns a NameValueCollection into readable text with one "key : value" line per key.
 */
using System.Collections.Specialized;
using System.Text;

namespace LorriLia.Utils {
    public class OCPrettyPrint {
        public static string Print(NameValueCollection collection) {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < collection.Count; i++) {
                // Indexing by key joins all values of a repeated key with commas, so a key added
                // twice prints once.
                result.AppendFormat("{0} : {1}", collection.Keys[i], collection[collection.Keys[i]]);
                result.AppendLine("");
            }

            return result.ToString();
        }
    }
}
