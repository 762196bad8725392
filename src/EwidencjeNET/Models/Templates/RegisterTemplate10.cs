/*
 * Models one row of an invoice register of gas quantities in m3 and GJ, split into exempt and
 * non-exempt parts, with the excise tax due. Each public property is one column, and its
 * ColumnSettings attribute supplies the label and the ReadOnly, Filtrowanie and Podsumowanie
 * flags. Every column here is ReadOnly, and all values, dates and quantities included, are
 * strings.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// The [Table] attribute ties the class to this table name; no [Column] attribute renames any
    /// property, so each property name is the only column name given.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ10")]
    public class RegisterTemplate10 : BaseDataModel
    {
        [ColumnSettings("Numer faktury", ReadOnly: true)]
        public string NrFaktury { get; set; }

        [ColumnSettings("Data sprzedaży", ReadOnly: true, Filtrowanie = true)]
        public string DataSprzedazy { get; set; }

        [ColumnSettings("Data wystawienia", ReadOnly: true, Filtrowanie = true)]
        public string DataWystawienia { get; set; }

        [ColumnSettings("Nazwa oraz adres finalnego nabywcy", ReadOnly: true)]
        public string NazwaAdresNabywcy { get; set; }

        [ColumnSettings("Zwolnione (art.31b ust 1 pkt.4) ilość w m3", ReadOnly: true, Podsumowanie = true)]
        public string ZwolnioneM3 { get; set; }

        /// <summary>
        /// The GJ labels ask for three decimals written with a comma, as in 12,345, here and in the
        /// other GJ columns below.
        /// </summary>
        [ColumnSettings("Zwolnione (art.31b ust 1 pkt.4) ilość w GJ do 0,000", ReadOnly: true, Podsumowanie = true)]
        public string ZwolnioneGJ { get; set; }

        [ColumnSettings("Nieobjęte zwolnieniem ilość w m3", ReadOnly: true, Podsumowanie = true)]
        public string NieobjeteM3 { get; set; }

        [ColumnSettings("Nieobjęte zwolnieniem ilość w GJ do 0,000", ReadOnly: true, Podsumowanie = true)]
        public string NieobjeteGJ { get; set; }

        [ColumnSettings("Ilość do akcyzy w m3", ReadOnly: true, Podsumowanie = true)]
        public string IloscM3 { get; set; }

        [ColumnSettings("Ilość do akcyzy w GJ do 0,000", ReadOnly: true, Podsumowanie = true)]
        public string IloscGJ { get; set; }

        [ColumnSettings("Podatek akcyzowy", ReadOnly: true, Podsumowanie = true)]
        public string PodatekAkcyzowy { get; set; }

        [ColumnSettings("Uwagi", ReadOnly: true)]
        public string Uwagi { get; set; }
    }
}
