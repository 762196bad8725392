using Ewidencje.Extensions;
using EwidencjeNET.Extensions;
using EwidencjeNET.Models.Templates;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models
{
    /// <summary>
    /// Ewidencja założona przez użytkownika.
    /// </summary>
    [Table("EWIDENCJEUD557_USERREG")]
    public class UserRegister
    {
        /// <summary>
        /// Identyfikator.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ColumnSettings("ID", false)]
        public int ID { get; set; }

        /// <summary>
        /// Nazwa ewidencji nadana przez użytkownika.
        /// </summary>
        [ColumnSettings("Nazwa ewidencji", true)]
        public string NameFromUser { get; set; }

        /// <summary>
        /// Czy ewidencja jest aktywna.
        /// </summary>
        [NotMapped]
        [ColumnSettings("Aktywna", true)]
        public bool EwidencjaAktywnaAsBool { get { if (EwidencjaAktywna == 1) { return true; } return false; } set { EwidencjaAktywna = value ? 1 : 0; } }

        /// <summary>
        /// Oficjalna nazwa szablonu.
        /// </summary>
        [NotMapped]
        [ColumnSettings("Nazwa oficjalna", true)]
        public string OfficialTemplateName { get { return EnumExtensions.GetName(Template); } }

        /// <summary>
        /// Szablon ewidencji.
        /// </summary>
        [ColumnSettings()]
        public RegisterTemplatesEnum Template { get; set; }

        /// <summary>
        /// Dodatkowe pola nagłówka zapisane jako JSON.
        /// </summary>
        [ColumnSettings()]
        public string DictionaryAsXml
        {
            // The column holds JSON despite its name. Reading it serializes the current
            // HeaderFields, so edits to the list are saved without touching this property.
            get { return JsonConvert.SerializeObject(HeaderFields); }
            // Loading replaces the whole list; pairs added before the value is set are lost.
            set { HeaderFields = JsonConvert.DeserializeObject<List<HeaderPair>>(value); }
        }

        /// <summary>
        /// Aktywność ewidencji (1 - aktywna, 0 - nieaktywna).
        /// </summary>
        [ColumnSettings()]
        public int EwidencjaAktywna { get; set; } = 1;

        /// <summary>
        /// Dodatkowe pola nagłówka.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [ColumnSettings()]
        public List<HeaderPair> HeaderFields { get; set; } = new List<HeaderPair>();
    }
}
