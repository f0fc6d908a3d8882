// Stand-in for the maker's framework (CommonComponents): only the types and members that src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalroVex.CommonComponents.General
{
    /// <summary>
    /// Argument checks used by the Clone and CopyFrom methods.
    /// </summary>
    public static class CheckParameter
    {
        /// <summary>Throws ArgumentNullException when o is null.</summary>
        public static void ForNull(object o, string name = null)
        {
            if (o == null)
            {
                throw new ArgumentNullException(name ?? "o");
            }
        }

        /// <summary>Throws ArgumentException when the result of an "as" cast is null.</summary>
        public static void ForAsFailure(object o, string name = null)
        {
            if (o == null)
            {
                throw new ArgumentException("The object is not of the expected type.", name);
            }
        }

        /// <summary>Throws ArgumentException when the runtime types of a and b differ.</summary>
        public static void ForMismatchedType(object a, object b, string name = null)
        {
            if (a?.GetType() != b?.GetType())
            {
                throw new ArgumentException(string.Format("Type {0} does not match type {1}.", a?.GetType(), b?.GetType()), name);
            }
        }
    }

    /// <summary>
    /// An object that can take over the state of another object of its type.
    /// </summary>
    public interface IDeepCopyableFrom
    {
        void CopyFrom(object o);
    }

    /// <summary>
    /// Deep copy of a list of cloneable items.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>Returns a new list holding a clone of each item.</summary>
        public static List<T> Clone<T>(this List<T> list) where T : ICloneable
        {
            return list.Select(item => (T)item.Clone()).ToList();
        }
    }
}

// Namespaces that src/ names in a using line but takes nothing from.
namespace CalroVex.CommonComponents.Persistence { internal static class NamespacePlaceholder { } }
namespace CalroVex.CommonComponents.Logging { internal static class NamespacePlaceholder { } }
namespace CalroVex.CommonComponents.EventSupport { internal static class NamespacePlaceholder { } }
