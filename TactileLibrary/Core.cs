/*
 * Shared building blocks: an abstract base for content that clones itself and writes to a
 * BinaryWriter, a Maybe<T> optional value, a sorted enum value list, null-aware binary helpers and
 * a generic enum parse. Each BinaryHelper write puts a marker (a bool, or a count of -1) before
 * the data, and the matching read checks it to give back null, so values must be read in the order
 * they were written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TactileLibrary
{
    /// <summary>Base of content types that can be cloned and written to a binary stream (clipboard).</summary>
    public abstract class TactileDataContent
    {
        /// <summary>Deep copy.</summary>
        public abstract object Clone();
        /// <summary>Writes the content; each subclass has a matching static ReadContent.</summary>
        public abstract void Write(BinaryWriter writer);
    }

    /// <summary>An optional value; default (and new()) is Nothing.</summary>
    public struct Maybe<T> : IEquatable<Maybe<T>>
    {
        private readonly T _value;
        private readonly bool _hasValue;

        private Maybe(T value) { _value = value; _hasValue = true; }

        /// <summary>
        /// A default struct has _hasValue false, so new(), default and unset fields all equal
        /// Nothing.
        /// </summary>
        public static Maybe<T> Nothing => default;
        public bool IsSomething => _hasValue;
        public bool IsNothing => !_hasValue;

        /// <summary>
        /// The wrap sets _hasValue even for a null reference, so a null string becomes
        /// Something(null), not Nothing.
        /// </summary>
        public static implicit operator Maybe<T>(T value) => new Maybe<T>(value);
        public static implicit operator T(Maybe<T> maybe)
        {
            if (!maybe._hasValue)
                throw new InvalidOperationException("Maybe has no value.");
            return maybe._value;
        }

        public bool Equals(Maybe<T> other)
        {
            if (_hasValue != other._hasValue) return false;
            // Two Nothings are equal whatever is stored; two Somethings compare by the default
            // comparer of T.
            return !_hasValue || EqualityComparer<T>.Default.Equals(_value, other._value);
        }
        /// <summary>
        /// A bare T is wrapped first, so a Maybe&lt;int&gt; holding 5 equals a boxed 5.
        /// </summary>
        public override bool Equals(object obj) => obj is Maybe<T> m ? Equals(m) : obj is T t && Equals((Maybe<T>)t);
        public override int GetHashCode() => _hasValue ? EqualityComparer<T>.Default.GetHashCode(_value) ^ 0x5bd1e995 : 0;
        public static bool operator ==(Maybe<T> a, Maybe<T> b) => a.Equals(b);
        public static bool operator !=(Maybe<T> a, Maybe<T> b) => !a.Equals(b);
        public override string ToString() => _hasValue ? $"Something({_value})" : "Nothing";
    }

    /// <summary>
    /// Distinct removes aliases that share a value, so for an enum {A = 2, B = 1, C = 1} the list
    /// holds the value 1 once, then 2.
    /// </summary>
    public static class Enum_Values
    {
        /// <summary>The values of an enum type, ascending.</summary>
        public static IEnumerable<Enum> GetEnumValues(Type enumType) =>
            Enum.GetValues(enumType).Cast<Enum>().Distinct().OrderBy(x => Convert.ToInt64(x)).ToList();
    }

    internal static class BinaryHelper
    {
        public static void WriteString(BinaryWriter writer, string value)
        {
            writer.Write(value != null);
            if (value != null) writer.Write(value);
        }
        public static string ReadString(BinaryReader reader) => reader.ReadBoolean() ? reader.ReadString() : null;

        public static void WriteInts(BinaryWriter writer, IList<int> values)
        {
            // An empty list writes 0 and reads back as an empty array, which stays distinct from
            // null.
            writer.Write(values?.Count ?? -1);
            if (values != null) foreach (int v in values) writer.Write(v);
        }
        public static int[] ReadInts(BinaryReader reader)
        {
            int count = reader.ReadInt32();
            if (count < 0) return null;
            var result = new int[count];
            for (int i = 0; i < count; i++) result[i] = reader.ReadInt32();
            return result;
        }
    }
}

namespace TactileLibrary.Controls
{
    /// <summary>Marks the namespace; controls live on the editor side.</summary>
    internal static class NamespaceMarker { }
}

namespace EnumExtension
{
    public static class EnumHelper
    {
        /// <summary>
        /// Enum.Parse is case-sensitive here and throws for a name that T does not define.
        /// </summary>
        public static T Parse<T>(string name) where T : struct => (T)Enum.Parse(typeof(T), name);
    }
}
