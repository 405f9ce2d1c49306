/*
 * Searches the stream URI patterns by a free-text filter. The patterns are loaded from storage
 * lazily, on the first Find, and reused by every later call.
 */
using System;
using System.Linq;
using VeldaNia.Utils;
using utils;

namespace Garlebex.Controls {
    public class StreamUriPatternsFinder: IStreamUriPatternsFinder, IDisposable {
        private readonly IStreamUriPatternsStorage _storage;
        private readonly Lazy<IStreamUriPattern[]> _streamUriPatternsLazy;

        public StreamUriPatternsFinder(IStreamUriPatternsStorage storage) {
            _storage               = storage;
            _streamUriPatternsLazy = new Lazy<IStreamUriPattern[]>(storage.Load);
        }

        public void Dispose() { }


        /// <summary>
        /// The filter is split on spaces, and empty pieces are dropped after trimming and
        /// lowercasing. An all-blank filter gives no terms, and a null filter throws from Split.
        /// </summary>
        public IStreamUriPattern[] Find(string filter) {
            var patterns = _streamUriPatternsLazy.Value;
            var terms = filter.Split(' ')
                              .Select(t => t.Trim())
                              .Where(t => !t.IsNullOrEmpty())
                              .Select(t => t.ToLower())
                              .ToArray();

            var urls = patterns.Where(url => Accept(url, terms)).ToArray();
            return urls;
        }


        /// <summary>
        /// Matches against the lowercased "manufacturer model" text, checked with ContainsAll.
        /// </summary>
        private static bool Accept(IStreamUriPattern url, string[] terms) {
            return (url.Manufacturer + " " + url.Model).ToLower().ContainsAll(terms);
        }
    }
}
