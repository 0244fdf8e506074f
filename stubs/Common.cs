// Stand-in for the host client's common library (BRITEREX.Common), written from the callers in
// src/: only the members src/ calls.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BRITEREX.Common
{
    public class OException : Exception
    {
        public OException(string message, string detail, bool log)
            : base(message + "：" + detail)
        {
        }

        public OException(string message, Exception inner, bool log)
            : base(message, inner)
        {
        }
    }

    public static class FormHelper
    {
        public static string ObjectSerializeXml(object obj)
        {
            // Declared as UTF-8, the encoding File.WriteAllText gives the string.
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        public static T XmlDeserializeObject<T>(this string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>The time of day as HHmmss: 16:30:00 gives 163000.</summary>
        public static int TimeToInt(this DateTime time)
        {
            return time.Hour * 10000 + time.Minute * 100 + time.Second;
        }
    }
}
