// Stand-in for the DeepCopyExtensions library, which the package registry does not serve: its one
// called member copies an object and everything it holds, field by field. Delegates (event
// handlers) are left null in the copy, so a copy carries the data and none of the subscribers of
// the original.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DeepCopyExtensions
{
    /// <summary>
    /// Deep-copies an object graph by reflection: each object is shallow-cloned with
    /// MemberwiseClone, then its array elements or instance fields are replaced by copies of what
    /// they hold. A dictionary keyed by reference identity maps each original reference-type object
    /// to its clone, so shared references and cycles lead to one copy. Primitives, enums, strings
    /// and reflection metadata are returned as they are.
    /// </summary>
    public static class DeepCopyExtensions
    {
        private static readonly MethodInfo _MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        public static T DeepCopyByExpressionTree<T>(this T original)
        {
            // Reference identity keeps objects that override Equals or GetHashCode from merging
            // into one entry.
            return (T)Copy(original, new Dictionary<object, object>(new ReferenceComparer()));
        }

        private static object Copy(object original, Dictionary<object, object> copies)
        {
            if (original == null || original is Delegate)
            {
                return null;
            }

            Type type = original.GetType();
            if (type.IsPrimitive || type.IsEnum || original is string || original is MemberInfo)
            {
                return original;
            }

            object copy;
            if (copies.TryGetValue(original, out copy))
            {
                return copy;
            }

            copy = _MemberwiseClone.Invoke(original, null);
            if (!type.IsValueType)
            {
                // Registering before the fields are walked lets a cycle back to this object return
                // the copy instead of recursing forever.
                copies[original] = copy;
            }

            var array = copy as Array;
            if (array != null)
            {
                // Arrays of primitive elements are already fully copied by MemberwiseClone.
                if (!type.GetElementType().IsPrimitive)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        array.SetValue(Copy(array.GetValue(i), copies), i);
                    }
                }
                return copy;
            }

            // DeclaredOnly with the BaseType walk reaches private fields of base classes, which
            // GetFields on the derived type omits.
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.FieldType.IsPrimitive)
                    {
                        // Reads from the copy, which after the shallow clone still holds the
                        // original's references.
                        field.SetValue(copy, Copy(field.GetValue(copy), copies));
                    }
                }
            }
            return copy;
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
