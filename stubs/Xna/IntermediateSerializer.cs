// Stand-in for XNA 4's IntermediateSerializer (Microsoft.Xna.Framework.Content.Pipeline), which no registry serves.
// It reads and writes the XNA intermediate XML format by reflection, covering what the editor's data files use:
//   <XnaContent xmlns:Generic="System.Collections.Generic">
//     <Asset Type="Generic:Dictionary[int,TactileLibrary.Data_Class]"> ... </Asset>
//   </XnaContent>
// * Objects: one element per public instance field and public get+set property (base class first, then declaration
//   order); read-only members, indexers and members marked [ContentSerializerIgnore] are skipped.
// * Null references are <Member Null="true" />; Type="TYPE" marks a runtime type that differs from the declared one.
// * Primitives, strings, enums, Color (AARRGGBB), Vector2 ("x y") and Rectangle ("x y w h") are element text.
// * Collections of numeric/bool/char/Color/Vector2/Rectangle values are one space-separated element; other
//   collections use repeated <Item> elements, dictionaries <Item><Key/><Value/></Item>.
// * Multidimensional arrays, shared resources and external references are not supported.
// Reading is lenient: missing members keep their constructor defaults and unknown elements are skipped.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate
{
    public static class IntermediateSerializer
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly char[] Separators = { ' ', '\t', '\r', '\n' };

        // C# keyword aliases used in TYPE strings.
        static readonly Dictionary<Type, string> Keywords = new Dictionary<Type, string>
        {
            { typeof(bool), "bool" }, { typeof(byte), "byte" }, { typeof(sbyte), "sbyte" }, { typeof(char), "char" },
            { typeof(short), "short" }, { typeof(ushort), "ushort" }, { typeof(int), "int" }, { typeof(uint), "uint" },
            { typeof(long), "long" }, { typeof(ulong), "ulong" }, { typeof(float), "float" },
            { typeof(double), "double" }, { typeof(decimal), "decimal" }, { typeof(string), "string" },
            { typeof(object), "object" },
        };
        static readonly Dictionary<string, Type> KeywordTypes = Keywords.ToDictionary(p => p.Value, p => p.Key);

        static readonly ConcurrentDictionary<Type, MemberInfo[]> MemberCache = new ConcurrentDictionary<Type, MemberInfo[]>();
        static readonly ConcurrentDictionary<string, Type> TypeCache = new ConcurrentDictionary<string, Type>();

        // ------------------------------------------------------------------ writing

        public static void Serialize<T>(XmlWriter output, T value, string referenceRelocationPath)
        {
            // referenceRelocationPath is never read here, while XNA's serializer uses it to write
            // external reference file names relative to the output file.
            if (output == null) throw new ArgumentNullException(nameof(output));
            Type assetType = value == null ? typeof(T) : value.GetType();
            bool startedDocument = output.WriteState == WriteState.Start;
            if (startedDocument) output.WriteStartDocument();

            output.WriteStartElement("XnaContent");
            // Declare an alias for the asset's outer type namespace (usually its last segment, e.g. "Generic").
            Type outer = assetType;
            while (outer.IsArray) outer = outer.GetElementType();
            string ns = outer.Namespace;
            if (!string.IsNullOrEmpty(ns) && !Keywords.ContainsKey(outer))
            {
                string alias = ns.Substring(ns.LastIndexOf('.') + 1);
                if (!alias.StartsWith("xml", StringComparison.OrdinalIgnoreCase))
                    output.WriteAttributeString("xmlns", alias, null, ns);
            }

            output.WriteStartElement("Asset");
            output.WriteAttributeString("Type", TypeName(assetType, output));
            if (value == null)
                output.WriteAttributeString("Null", "true");
            else
                WriteContent(output, value, assetType, new HashSet<object>(ReferenceComparer.Instance));
            output.WriteEndElement();
            output.WriteEndElement();
            if (startedDocument) output.WriteEndDocument();
            output.Flush();
        }

        // Writes <name [Null="true"] [Type="..."]>content</name> for a value of the given declared type.
        static void WriteValue(XmlWriter w, string name, object value, Type declared, HashSet<object> path)
        {
            w.WriteStartElement(name);
            if (value == null)
                w.WriteAttributeString("Null", "true");
            else
            {
                Type type = value.GetType();
                if (type != (Nullable.GetUnderlyingType(declared) ?? declared))
                    w.WriteAttributeString("Type", TypeName(type, w));
                WriteContent(w, value, type, path);
            }
            w.WriteEndElement();
        }

        static void WriteContent(XmlWriter w, object value, Type type, HashSet<object> path)
        {
            if (IsElementType(type))
            {
                w.WriteString(ToText(value));
                return;
            }
            if (!path.Add(value))
                throw new InvalidOperationException("Cannot serialize a cyclic reference to " + TypeName(type, w) + ".");

            if (GetDictionaryTypes(type, out Type keyType, out Type valueType))
            {
                foreach (object entry in (IEnumerable)value)
                {
                    Type entryType = entry.GetType();
                    w.WriteStartElement("Item");
                    WriteValue(w, "Key", entryType.GetProperty("Key").GetValue(entry, null), keyType, path);
                    WriteValue(w, "Value", entryType.GetProperty("Value").GetValue(entry, null), valueType, path);
                    w.WriteEndElement();
                }
            }
            else if (GetCollectionItemType(type) is Type itemType)
            {
                if (IsPackable(itemType))
                {
                    string text = string.Join(" ", ((IEnumerable)value).Cast<object>().Select(ToText));
                    if (text.Length > 0) w.WriteString(text); // an empty list stays <Name />
                }
                else
                    foreach (object item in (IEnumerable)value)
                        WriteValue(w, "Item", item, itemType, path);
            }
            else
            {
                foreach (MemberInfo member in GetMembers(type))
                    WriteValue(w, member.Name, GetMemberValue(member, value), MemberType(member), path);
            }
            path.Remove(value);
        }

        static string ToText(object value)
        {
            switch (value)
            {
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case float f: return f.ToString("R", Inv);
                case double d: return d.ToString("R", Inv);
                case Enum e: return e.ToString().Replace(", ", " ");
                case Color c: return string.Format(Inv, "{0:X2}{1:X2}{2:X2}{3:X2}", c.A, c.R, c.G, c.B);
                case Vector2 v: return v.X.ToString("R", Inv) + " " + v.Y.ToString("R", Inv);
                case Rectangle r: return string.Format(Inv, "{0} {1} {2} {3}", r.X, r.Y, r.Width, r.Height);
                default: return Convert.ToString(value, Inv);
            }
        }

        // TYPE string: keyword aliases, Alias:Name when the namespace has a prefix in scope, generics as
        // Name[Arg,Arg], arrays as T[], nested types as Outer+Inner.
        static string TypeName(Type type, XmlWriter w)
        {
            if (type.IsArray)
            {
                if (type.GetArrayRank() != 1)
                    throw new NotSupportedException("Multidimensional arrays are not supported: " + type + ".");
                return TypeName(type.GetElementType(), w) + "[]";
            }
            if (Keywords.TryGetValue(type, out string keyword)) return keyword;

            var name = new StringBuilder();
            for (Type t = type; t != null; t = t.DeclaringType)
            {
                string simple = t.Name;
                int tick = simple.IndexOf('`');
                name.Insert(0, (t.IsNested ? "+" : "") + (tick < 0 ? simple : simple.Substring(0, tick)));
            }
            string ns = type.Namespace;
            if (!string.IsNullOrEmpty(ns))
            {
                string prefix = w.LookupPrefix(ns);
                name.Insert(0, string.IsNullOrEmpty(prefix) ? ns + "." : prefix + ":");
            }
            if (type.IsGenericType)
                name.Append('[').Append(string.Join(",", type.GetGenericArguments().Select(a => TypeName(a, w)))).Append(']');
            return name.ToString();
        }

        // ------------------------------------------------------------------ reading

        public static T Deserialize<T>(XmlReader input, string referenceRelocationPath)
        {
            // referenceRelocationPath is ignored here, while XNA's serializer resolves external
            // reference file names against it.
            if (input == null) throw new ArgumentNullException(nameof(input));
            XDocument doc;
            try
            {
                doc = XDocument.Load(input, LoadOptions.PreserveWhitespace | LoadOptions.SetLineInfo);
            }
            catch (XmlException e)
            {
                throw new InvalidContentException("The content is not well-formed XML: " + e.Message, e);
            }

            try
            {
                return ReadAsset<T>(doc);
            }
            catch (Exception e) when (!(e is InvalidContentException))
            {
                throw new InvalidContentException("Cannot read the XnaContent document: " + e.Message, e);
            }
        }

        static T ReadAsset<T>(XDocument doc)
        {
            XElement root = doc.Root;
            if (root == null || root.Name.LocalName != "XnaContent")
                throw new InvalidContentException("The XML root element is not <XnaContent>" + Where(root) + ".");
            XElement asset = root.Elements().FirstOrDefault(e => e.Name.LocalName == "Asset");
            if (asset == null)
                throw new InvalidContentException("The XnaContent document has no <Asset> element.");
            string typeName = (string)asset.Attribute("Type");
            if (typeName == null)
                throw new InvalidContentException("The <Asset> element has no Type attribute" + Where(asset) + ".");
            Type assetType = ResolveType(typeName, asset);
            if (!typeof(T).IsAssignableFrom(assetType))
                throw new InvalidContentException(string.Format(
                    "The content holds an asset of type {0}, which cannot be read as {1}.", typeName, typeof(T)));
            return (T)ReadValue(asset, typeof(T));
        }

        // Reads an element written by WriteValue (honouring its Null and Type attributes).
        static object ReadValue(XElement el, Type declared)
        {
            try
            {
                if ((string)el.Attribute("Null") == "true")
                {
                    if (declared.IsValueType && Nullable.GetUnderlyingType(declared) == null)
                        throw new InvalidContentException("Null is not a valid value for " + declared + ".");
                    return null;
                }
                Type type = Nullable.GetUnderlyingType(declared) ?? declared;
                string typeName = (string)el.Attribute("Type");
                if (typeName != null)
                {
                    Type actual = ResolveType(typeName, el);
                    if (!type.IsAssignableFrom(actual))
                        throw new InvalidContentException(string.Format("Type {0} is not assignable to {1}.", typeName, type));
                    type = actual;
                }
                return ReadContent(el, type);
            }
            catch (Exception e) when (!(e is InvalidContentException))
            {
                throw new InvalidContentException(string.Format("Cannot read <{0}>{1} as {2}: {3}",
                    el.Name.LocalName, Where(el), declared, e.Message), e);
            }
        }

        static object ReadContent(XElement el, Type type)
        {
            if (IsElementType(type))
                return ParseText(el.Value, type);

            if (GetDictionaryTypes(type, out Type keyType, out Type valueType))
            {
                object dictionary = CreateInstance(type);
                MethodInfo addPair = typeof(IDictionary<,>).MakeGenericType(keyType, valueType).GetMethod("Add", new[] { keyType, valueType });
                foreach (XElement item in el.Elements())
                {
                    XElement key = item.Element("Key"), value = item.Element("Value");
                    if (key == null || value == null)
                        throw new InvalidContentException("Dictionary <Item> needs <Key> and <Value>" + Where(item) + ".");
                    addPair.Invoke(dictionary, new[] { ReadValue(key, keyType), ReadValue(value, valueType) });
                }
                return dictionary;
            }

            if (GetCollectionItemType(type) is Type itemType)
            {
                var items = new List<object>();
                if (IsPackable(itemType))
                {
                    string[] tokens = el.Value.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < tokens.Length;)
                        items.Add(ParseTokens(tokens, ref i, itemType));
                }
                else
                    items.AddRange(el.Elements().Select(item => ReadValue(item, itemType)));

                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(itemType, items.Count);
                    for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
                    return array;
                }
                object collection = CreateInstance(type);
                MethodInfo add = typeof(ICollection<>).MakeGenericType(itemType).GetMethod("Add");
                foreach (object item in items) add.Invoke(collection, new[] { item });
                return collection;
            }

            object obj = CreateInstance(type);
            Dictionary<string, MemberInfo> members = GetMembers(type).ToDictionary(m => m.Name);
            // Children are matched by name in any order. A repeated element sets the member again,
            // and an unknown name is skipped. XNA's serializer instead expects the members in
            // their declared order and throws when one is missing unless it is marked Optional.
            foreach (XElement child in el.Elements())
                if (members.TryGetValue(child.Name.LocalName, out MemberInfo member))
                    SetMemberValue(member, obj, ReadValue(child, MemberType(member)));
            return obj;
        }

        static object ParseText(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(char))
            {
                if (text.Length != 1) text = text.Trim();
                if (text.Length != 1) throw new FormatException("Expected a single character but found \"" + text + "\".");
                return text[0];
            }
            if (type.IsEnum)
                return Enum.Parse(type, string.Join(",", text.Split(Separators.Concat(new[] { ',' }).ToArray(), StringSplitOptions.RemoveEmptyEntries)));
            if (type == typeof(decimal)) return decimal.Parse(text.Trim(), NumberStyles.Float, Inv);

            string[] tokens = text.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            object value = ParseTokens(tokens, ref i, type);
            if (i != tokens.Length) throw new FormatException("Unexpected text \"" + text.Trim() + "\" for " + type + ".");
            return value;
        }

        // Parses one packable value (numeric primitive, bool, char, Color, Vector2, Rectangle) from tokens[i...].
        static object ParseTokens(string[] tokens, ref int i, Type type)
        {
            int count = type == typeof(Vector2) ? 2 : type == typeof(Rectangle) ? 4 : 1;
            if (i + count > tokens.Length)
                throw new FormatException("Too few values for " + type + ".");
            string t = tokens[i];
            i += count;
            if (type == typeof(bool)) return bool.Parse(t);
            if (type == typeof(char))
            {
                if (t.Length != 1) throw new FormatException("Expected a single character but found \"" + t + "\".");
                return t[0];
            }
            if (type == typeof(float)) return float.Parse(t, NumberStyles.Float, Inv);
            if (type == typeof(double)) return double.Parse(t, NumberStyles.Float, Inv);
            if (type == typeof(Color))
            {
                uint argb = uint.Parse(t, NumberStyles.HexNumber, Inv);
                return new Color((int)(argb >> 16) & 0xFF, (int)(argb >> 8) & 0xFF, (int)argb & 0xFF, (int)(argb >> 24));
            }
            if (type == typeof(Vector2))
                return new Vector2(float.Parse(t, NumberStyles.Float, Inv), float.Parse(tokens[i - 1], NumberStyles.Float, Inv));
            if (type == typeof(Rectangle))
                return new Rectangle(int.Parse(t, Inv), int.Parse(tokens[i - 3], Inv), int.Parse(tokens[i - 2], Inv), int.Parse(tokens[i - 1], Inv));
            return Convert.ChangeType(t, type, Inv);
        }

        static object CreateInstance(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
                throw new InvalidContentException("Cannot create an instance of abstract type " + type + "; a Type attribute is needed.");
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return ctor != null ? ctor.Invoke(null) : FormatterServices.GetUninitializedObject(type);
        }

        // Parses a TYPE string: [Alias:]Namespace.Name[+Nested][[Arg,...]][[]]...
        static Type ResolveType(string typeName, XElement context)
        {
            int pos = 0;
            Type type = ParseType(typeName, ref pos, context);
            if (pos != typeName.Length)
                throw new InvalidContentException("Cannot parse type name \"" + typeName + "\"" + Where(context) + ".");
            return type;
        }

        static Type ParseType(string s, ref int pos, XElement context)
        {
            while (pos < s.Length && s[pos] == ' ') pos++;
            int start = pos;
            while (pos < s.Length && s[pos] != '[' && s[pos] != ']' && s[pos] != ',') pos++;
            string name = s.Substring(start, pos - start).Trim();

            var args = new List<Type>();
            if (pos < s.Length && s[pos] == '[' && !(pos + 1 < s.Length && s[pos + 1] == ']'))
            {
                do
                {
                    pos++;
                    args.Add(ParseType(s, ref pos, context));
                } while (pos < s.Length && s[pos] == ',');
                if (pos >= s.Length || s[pos] != ']')
                    throw new InvalidContentException("Unbalanced brackets in type name \"" + s + "\"" + Where(context) + ".");
                pos++;
            }

            Type type = FindType(name, args.Count, context);
            if (type == null)
                throw new InvalidContentException("Cannot find type \"" + name + "\" (in \"" + s + "\")" + Where(context) + ".");
            if (args.Count > 0) type = type.MakeGenericType(args.ToArray());
            while (pos + 1 < s.Length && s[pos] == '[' && s[pos + 1] == ']')
            {
                type = type.MakeArrayType();
                pos += 2;
            }
            return type;
        }

        static Type FindType(string name, int arity, XElement context)
        {
            if (arity == 0 && KeywordTypes.TryGetValue(name, out Type keyword)) return keyword;
            int colon = name.IndexOf(':');
            if (colon >= 0)
            {
                XNamespace ns = context.GetNamespaceOfPrefix(name.Substring(0, colon));
                if (ns == null) return null;
                name = ns.NamespaceName + "." + name.Substring(colon + 1);
            }
            if (arity > 0) name += "`" + arity;
            if (TypeCache.TryGetValue(name, out Type cached)) return cached;
            Type found = new[] { typeof(object).Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies())
                .Select(a => a.GetType(name, false))
                .FirstOrDefault(t => t != null);
            if (found != null) TypeCache[name] = found; // only hits: assemblies loaded later may add types
            return found;
        }

        static string Where(XElement el) =>
            el is IXmlLineInfo info && info.HasLineInfo() ? string.Format(Inv, " (line {0}, position {1})", info.LineNumber, info.LinePosition) : "";

        // ------------------------------------------------------------------ shared reflection helpers

        static bool IsElementType(Type t) =>
            t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || IsMathType(t);

        // Types whose collections are written as one space-separated element.
        static bool IsPackable(Type t) => t.IsPrimitive || IsMathType(t);

        static bool IsMathType(Type t) => t == typeof(Color) || t == typeof(Vector2) || t == typeof(Rectangle);

        static bool GetDictionaryTypes(Type type, out Type keyType, out Type valueType)
        {
            Type dict = FindGenericInterface(type, typeof(IDictionary<,>));
            keyType = dict?.GetGenericArguments()[0];
            valueType = dict?.GetGenericArguments()[1];
            return dict != null;
        }

        static Type GetCollectionItemType(Type type)
        {
            if (type.IsArray)
            {
                if (type.GetArrayRank() != 1)
                    throw new NotSupportedException("Multidimensional arrays are not supported: " + type + ".");
                return type.GetElementType();
            }
            return FindGenericInterface(type, typeof(ICollection<>))?.GetGenericArguments()[0];
        }

        static Type FindGenericInterface(Type type, Type definition)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == definition) return type;
            return type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == definition);
        }

        // Public instance fields and public get+set properties, base class first, declaration order within a type.
        static MemberInfo[] GetMembers(Type type) => MemberCache.GetOrAdd(type, FindMembers);

        /// <summary>
        /// Only ContentSerializerIgnore is recognised, and only by its type name. XNA's serializer
        /// also takes in non-public fields and properties marked [ContentSerializer] and applies
        /// that attribute's ElementName, Optional, CollectionItemName and SharedResource settings;
        /// this reflection does none of that.
        /// </summary>
        static MemberInfo[] FindMembers(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType) chain.Insert(0, t);
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            return chain.SelectMany(t => t.GetFields(flags).Where(f => !f.IsInitOnly).Cast<MemberInfo>()
                    .Concat(t.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0
                        && p.GetGetMethod() != null && p.GetSetMethod() != null))
                    .Where(m => !m.GetCustomAttributes(true).Any(a => a.GetType().Name == "ContentSerializerIgnoreAttribute"))
                    .OrderBy(m => m.MetadataToken)).ToArray();
        }

        static Type MemberType(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;

        static object GetMemberValue(MemberInfo m, object obj) =>
            m is FieldInfo f ? f.GetValue(obj) : ((PropertyInfo)m).GetValue(obj, null);

        static void SetMemberValue(MemberInfo m, object obj, object value)
        {
            if (m is FieldInfo f) f.SetValue(obj, value);
            else ((PropertyInfo)m).SetValue(obj, value, null);
        }

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}
