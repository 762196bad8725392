using Ewidencje.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models
{
    /// <summary>
    /// Klasa bazowa dla modeli zapisywanych w bazie.
    /// </summary>
    public class BaseModel
    {
        /// <summary>
        /// Identyfikator.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ColumnSettings("ID", false)]
        public int ID { get; set; }

        /// <summary>
        /// Data utworzenia lub modyfikacji.
        /// </summary>
        [ColumnSettings("Data utworzenia", true)]
        public DateTime DataModyfikacji { get; set; }

        /// <summary>
        /// Nazwa użytkownika.
        /// </summary>
        [ColumnSettings("Użytkownik", true)]
        public string NazwaUzytkownika { get; set; }
    }
}
