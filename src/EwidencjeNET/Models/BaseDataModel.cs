using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models
{
    /// <summary>
    /// Klasa dla danych rejestrów.
    /// </summary>
    public class BaseDataModel : BaseModel
    {
        /// <summary>
        /// Numer wpisu w rejestrze.
        /// </summary>
        [ColumnSettings("Lp.", true)]
        public int IDWpisu { get; set; }

        /// <summary>
        /// Czy wpis został unieważniony.
        /// </summary>
        [NotMapped]
        [ColumnSettings("Unieważniony", true)]
        public bool UniewaznionyAsString { get { if (Uniewazniony == c_TAK) { return true; } return false; } set { Uniewazniony = value ? c_TAK : c_NIE; } }

        /// <summary>
        /// Unieważniony.
        /// </summary>
        [MaxLength(5)]
        [ColumnSettings()]
        public string Uniewazniony { get; set; } = "NIE";

        /// <summary>
        /// ID ewidencji.
        /// </summary>
        [ColumnSettings()]
        public int IDEwidencji { get; set; }

        /// <summary>
        /// Czy dany wpis został zmodyfikowany i nie wprowadzony do bazy danych.
        /// </summary>
        [NotMapped]
        [ColumnSettings()]
        public bool PosiadaZmiany { get; set; }

        /// <summary>
        /// Czy wpis został utworzony.
        /// </summary>
        [NotMapped]
        [ColumnSettings()]
        public bool Nowy { get; set; }

        /// <summary>
        /// Stored literal values of Uniewazniony. Only exactly "TAK" reads as voided; any other
        /// string, including null, reads as not voided.
        /// </summary>
        private const string c_TAK = "TAK";
        private const string c_NIE = "NIE";
    }
}
