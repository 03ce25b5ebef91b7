/*
 * Holds a fixed list of the two WebStore assembly names that the runtime supplies, each wrapped in
 * an object whose only data is its name.
 */
using System.Collections.Generic;

namespace Melreza.WebStore.Extensibility.Common
{
    /// <summary>
    /// Références Melreza fournies par le runtime du WebStore.
    /// </summary>
    public class MelrezaReferences
    {
        public string ReferenceName { get; set; }

        /// <summary>
        /// Built once in a static initializer as an array and handed out as IEnumerable, so every
        /// caller shares the same instances.
        /// </summary>
        public static IEnumerable<MelrezaReferences> AllReferences { get; } = new[]
        {
            new MelrezaReferences { ReferenceName = "Melreza.WebStore.Extensibility.Common" },
            new MelrezaReferences { ReferenceName = "Melreza.WebStore.Runtime.Extensibility" },
        };
    }
}
