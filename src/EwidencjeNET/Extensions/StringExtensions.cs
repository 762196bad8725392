/*
 * Provides two string helpers: one deserializes XML text into an object of a given type, and one
 * truncates a string to a maximum length.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace EwidencjeNET.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Gets an object of type T from xml
        /// </summary>
        /// <typeparam name="T">Object type</typeparam>
        public static T GetObjectFromXml<T>(this string xmlText)
        {
            StringReader stringReader = new StringReader(xmlText);
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // XmlSerializer throws InvalidOperationException when the text is not valid XML for T,
            // and nothing here catches it.
            return (T)serializer.Deserialize(stringReader);
        }

        public static string Limit(this string txt, int maxChars)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return string.Empty;
            }
            else
            {
                // Keeps the first maxChars characters, so "abcdef" with 4 gives "abcd". Null or
                // empty input returns an empty string, and a negative maxChars makes Substring
                // throw.
                if (txt.Length < maxChars)
                    return txt;
                else
                    return txt.Substring(0, maxChars);
            }
        }
    }
}
