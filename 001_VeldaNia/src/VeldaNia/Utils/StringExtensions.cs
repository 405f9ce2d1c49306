/*
 * String helpers for a bounded substring and for testing whether a string contains any or all of
 * several terms.
 */
using System;
using System.Linq;

namespace VeldaNia.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null or whitespace-only input comes back unchanged; e.g. "abcdef".Take(4, 10) gives "ef"
        /// and Take(6, 1) gives "".
        /// </summary>
        public static string Take(this string source, uint from, uint length)
        {
            if (String.IsNullOrWhiteSpace(source)) return source;

            if (source.Length < from + 1) return String.Empty;

            return source.Substring((int)from, Math.Min(source.Length - (int)from, (int)length));

        }

        /// <summary>
        /// Null source is treated as empty; an empty term matches any source; with no terms
        /// ContainsAny is false and ContainsAll true.
        /// </summary>
        public static bool ContainsAny(this string source, params string[] terms)
        {
            source = source ?? "";
            terms = terms ?? new string[0];

            return terms.Any(term => source.Contains(term));
        }

        public static bool ContainsAll(this string source, params string[] terms)
        {
            source = source ?? "";
            terms = terms ?? new string[0];

            return terms.All(term => source.Contains(term));
        }
    }
}
