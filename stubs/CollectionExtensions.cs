// Stand-in for the host platform's Kingdee.BOS.Util, which can't be had here: only the IsEmpty
// extension that src/Trans/KDTransTool.cs calls.
using System.Collections.Generic;
using System.Linq;

namespace Kingdee.BOS.Util
{
    public static class CollectionExtensions
    {
        /// <summary>True for a null or empty collection.</summary>
        public static bool IsEmpty<T>(this IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }
    }
}
