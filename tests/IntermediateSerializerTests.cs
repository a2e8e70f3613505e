using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using Xunit;

namespace TactileCoreEditor.Tests
{
    public enum SerializerTestKind { Infantry, Cavalry, Flier }

    public class SerializerTestBase
    {
        public int Id;
    }

    public class SerializerTestChild : SerializerTestBase
    {
        public string Label { get; set; } = "";
        public bool Flag;
    }

    /// <summary>
    /// This class derives from a derived class. An element of this type inside a list of the base
    /// type must carry a Type attribute.
    /// </summary>
    public class SerializerTestDerivedChild : SerializerTestChild
    {
        public float Weight;
    }

    public class SerializerTestData : SerializerTestBase
    {
        /// <summary>
        /// Name has a non-null default. Caps stays null, which is written as Null="true".
        /// </summary>
        public string Name = "New";
        public List<int> Max = new List<int> { 0, 0 };
        public List<SerializerTestChild> Children = new List<SerializerTestChild>();
        public string Caps;
        public SerializerTestKind Kind;
        public List<SerializerTestKind> Kinds = new List<SerializerTestKind>();
        public Color Tint { get; set; }
        public Dictionary<Vector2, string> Offsets = new Dictionary<Vector2, string>();
        public List<Rectangle> Frames = new List<Rectangle>();
        /// <summary>
        /// This get-only property must not be written.
        /// </summary>
        public int ReadOnlyValue => Max.Count;
    }

    public class IntermediateSerializerTests
    {
        internal static string Write<T>(T value)
        {
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
                IntermediateSerializer.Serialize(writer, value, null);
            return text.ToString();
        }

        internal static T Read<T>(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }

        [Fact]
        public void ObjectGraphRoundTripsInIntermediateFormat()
        {
            // The data covers a newline in a string, an empty string, a tiny float, a negative
            // vector part, a subclass inside a list, and an entry with an empty list.
            var data = new Dictionary<int, SerializerTestData>
            {
                [1] = new SerializerTestData
                {
                    Id = 1,
                    Name = "Lord\nline two",
                    Max = new List<int> { 0, 0, 3 },
                    Children =
                    {
                        new SerializerTestChild { Id = 5, Label = "a b", Flag = true },
                        new SerializerTestDerivedChild { Id = 6, Label = "", Weight = 0.1f },
                    },
                    Kind = SerializerTestKind.Cavalry,
                    Kinds = { SerializerTestKind.Flier, SerializerTestKind.Infantry },
                    Tint = new Color(128, 64, 32, 255),
                    Offsets = { [new Vector2(1.5f, -2)] = "left", [new Vector2(0, 1E-05f)] = "up" },
                    Frames = { new Rectangle(0, 0, 16, 16), new Rectangle(32, 0, 16, 16) },
                },
                [2] = new SerializerTestData { Id = 2, Max = new List<int>() },
            };

            string xml = Write(data);
            Assert.Contains("<XnaContent xmlns:Generic=\"System.Collections.Generic\">", xml);
            Assert.Contains("<Asset Type=\"Generic:Dictionary[int,TactileCoreEditor.Tests.SerializerTestData]\">", xml);
            Assert.Contains("<Max>0 0 3</Max>", xml);
            Assert.Contains("<Caps Null=\"true\" />", xml);
            // The colour is written as ARGB hex: A=FF, R=128=80, G=64=40, B=32=20.
            Assert.Contains("<Tint>FF804020</Tint>", xml);
            // Rectangles are flattened into four ints each, all in one space-separated list.
            Assert.Contains("<Frames>0 0 16 16 32 0 16 16</Frames>", xml);
            Assert.Contains("<Item>Flier</Item>", xml);
            Assert.Contains("<Item Type=\"TactileCoreEditor.Tests.SerializerTestDerivedChild\">", xml);
            Assert.DoesNotContain("ReadOnlyValue", xml);
            // Base class members are written before derived ones.
            Assert.True(xml.IndexOf("<Id>1</Id>") < xml.IndexOf("<Name>"), "base class members come first");

            var copy = Read<Dictionary<int, SerializerTestData>>(xml);
            Assert.Equal(new[] { 1, 2 }, copy.Keys);
            SerializerTestData a = data[1], b = copy[1];
            Assert.Equal(a.Name, b.Name);
            Assert.Equal(a.Max, b.Max);
            Assert.Null(b.Caps);
            Assert.Equal(a.Kind, b.Kind);
            Assert.Equal(a.Kinds, b.Kinds);
            Assert.Equal(a.Tint, b.Tint);
            Assert.Equal(a.Offsets, b.Offsets);
            Assert.Equal(a.Frames, b.Frames);
            Assert.Equal(2, b.Children.Count);
            Assert.Equal((5, "a b", true), (b.Children[0].Id, b.Children[0].Label, b.Children[0].Flag));
            var derived = Assert.IsType<SerializerTestDerivedChild>(b.Children[1]);
            Assert.Equal((6, "", 0.1f), (derived.Id, derived.Label, derived.Weight));
            Assert.Empty(copy[2].Max);
            // Writing the copy must give the same text, so nothing is lost or reordered in a round
            // trip.
            Assert.Equal(xml, Write(copy));
        }

        [Fact]
        public void AssetOfAnotherTypeThrowsInvalidContentException()
        {
            string xml = Write(new List<string> { "one", "two" });
            Assert.Equal(new[] { "one", "two" }, Read<List<string>>(xml));
            // A well-formed asset of another type must not be read as the requested type.
            Assert.Throws<InvalidContentException>(() => Read<Dictionary<int, SerializerTestData>>(xml));
        }

        [Fact]
        public void MalformedXmlThrowsInvalidContentException()
        {
            // The first document is unterminated. The second has a token that is not an int.
            Assert.Throws<InvalidContentException>(() => Read<List<int>>("<XnaContent><Asset Type=\"Generic:List[int]\">"));
            Assert.Throws<InvalidContentException>(() => Read<List<int>>(
                "<XnaContent xmlns:Generic=\"System.Collections.Generic\"><Asset Type=\"Generic:List[int]\">1 x</Asset></XnaContent>"));
        }
    }
}
