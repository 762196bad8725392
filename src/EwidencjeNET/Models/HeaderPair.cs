using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models
{
    /// <summary>
    /// Para klucz/Wartosc dla dodatkowych pól do nagłówka danego rejestru.
    /// </summary>
    public class HeaderPair
    {
        /// <summary>
        /// The only constructor. Json.NET fills header pairs through it by matching the parameter
        /// names key and value to the JSON properties.
        /// </summary>
        public HeaderPair(string key, string value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Klucz.
        /// </summary>
        [ColumnSettings("Klucz", true)]
        public string Key { get; set; }

        /// <summary>
        /// Wartość klucza.
        /// </summary>
        [ColumnSettings("Wartość", true)]
        public string Value { get; set; }
    }
}
