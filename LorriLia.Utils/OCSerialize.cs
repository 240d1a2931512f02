using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace LorriLia.Utils
{
    /// <summary>
    /// Objects to text and back: query strings, XML (DotNet*) and JSON that names the object's type,
    /// so Deserialize gives back the object it was given.
    /// </summary>
    public static class OCSerialize
    {
        /// <summary>Keys in their order, a key with several values repeated, each part url-encoded.</summary>
        public static string QueryStringSerialize(NameValueCollection nvc)
        {
            return string.Join("&", nvc.AllKeys.SelectMany(k => (nvc.GetValues(k) ?? new string[] { null }).Select(v =>
                k == null ? HttpUtility.UrlEncode(v) : HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(v))));
        }

        public static NameValueCollection QueryStringDeserialize(string queryString)
        {
            return HttpUtility.ParseQueryString(queryString ?? string.Empty);
        }

        public static string DotNetSerialize(object obj)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static T DotNetDeserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml)) return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>With isBase64 the JSON text goes out in base 64, fit for an html attribute.</summary>
        public static string Serialize(object obj, bool isBase64)
        {
            string json = JsonConvert.SerializeObject(obj, typeof(object), Settings);
            return isBase64 ? Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) : json;
        }

        public static object Deserialize(string text, bool isBase64)
        {
            return JsonConvert.DeserializeObject(isBase64 ? Encoding.UTF8.GetString(Convert.FromBase64String(text)) : text, Settings);
        }

        // Only the program's own types are named and made back.
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            SerializationBinder = new OwnTypesBinder()
        };

        private class OwnTypesBinder : Newtonsoft.Json.Serialization.DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (assemblyName == null || !assemblyName.StartsWith("LorriLia"))
                    throw new JsonSerializationException("Type not allowed: " + typeName);
                return base.BindToType(assemblyName, typeName);
            }
        }
    }
}
