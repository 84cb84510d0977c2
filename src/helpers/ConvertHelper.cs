using System.Collections;
using System.Collections.Generic;

namespace draranor.helpers {
    public class ConvertHelper {
        /// <summary>
        /// readable text of a value for the log: the items of a list, else the public properties
        /// </summary>
        public static string ToString<T>(T item) {
            if (item == null)
                return "null";
            var parts = new List<string>();
            // Strings are enumerable, so they are excluded; otherwise each character would be
            // listed. For example, {"-f","a.xml"} gives "[-f] [a.xml]", and an empty array gives
            // "".
            if (item is IEnumerable && !(item is string)) {
                foreach (var it in (IEnumerable)item)
                    parts.Add(string.Format("[{0}]", it));
                return string.Join(" ", parts);
            }
            // Each public property is read with no index arguments, so a type with an indexer
            // throws here.
            foreach (var pi in item.GetType().GetProperties())
                parts.Add(string.Format("{0}: [{1}]", pi.Name, pi.GetValue(item, null)));
            return string.Join(", ", parts);
        }
    }
}
