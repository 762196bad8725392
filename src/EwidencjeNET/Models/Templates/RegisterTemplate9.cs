/*
 * Models one row of a purchase register for gas by name or CN code: invoice, supplier, bought
 * quantities in m3 and GJ, their split into exempt and non-exempt use, date of use and excise tax.
 * Each public string property is a column labelled and flagged by ColumnSettings, all ReadOnly;
 * the issue date and the date of use carry Filtrowanie.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZ9")]
    public class RegisterTemplate9 : BaseDataModel
    {
        [ColumnSettings("Nazwa/Kod CN", ReadOnly: true)]
        public string NazwaKodCN { get; set; }

        [ColumnSettings("Numer faktury", ReadOnly: true)]
        public string NrFaktury { get; set; }

        [ColumnSettings("Data wystawienia", ReadOnly: true, Filtrowanie = true)]
        public string DataWystawienia { get; set; }

        [ColumnSettings("Nazwa oraz adres dostawcy", ReadOnly: true)]
        public string NazwaAdresDostawcy { get; set; }

        [ColumnSettings("Kupno (art.138j ust 4 pkt.1h) ilość w m3", ReadOnly: true, Podsumowanie = true)]
        public string IloscM3 { get; set; }

        /// <summary>
        /// The GJ columns ask for three decimals with a comma separator, as in 12,345.
        /// </summary>
        [ColumnSettings("Kupno (art.138j ust 4 pkt.1h) ilość w GJ do 0,000", ReadOnly: true, Podsumowanie = true)]
        public string IloscGJ { get; set; }

        [ColumnSettings("Zwolnione (art.31b ust 1 pkt.4) ilość w m3", ReadOnly: true, Podsumowanie = true)]
        public string ZwolnioneM3 { get; set; }

        [ColumnSettings("Zwolnione (art.31b ust 1 pkt.4) ilość w GJ do 0,000", ReadOnly: true, Podsumowanie = true)]
        public string ZwolnioneGJ { get; set; }

        [ColumnSettings("Nieobjęte zwolnieniem ilość w m3", ReadOnly: true, Podsumowanie = true)]
        public string NieobjeteM3 { get; set; }

        [ColumnSettings("Nieobjęte zwolnieniem ilość w GJ do 0,000", ReadOnly: true, Podsumowanie = true)]
        public string NieobjeteGJ { get; set; }

        [ColumnSettings("Data zużycia", ReadOnly: true, Filtrowanie = true)]
        public string DataZuzycia { get; set; }

        /// <summary>
        /// Despite the property name, the label marks this as the excise tax column.
        /// </summary>
        [ColumnSettings("Podatek akcyzowy", ReadOnly: true, Podsumowanie = true)]
        public string SprzedazM3 { get; set; }

        [ColumnSettings("Uwagi", ReadOnly: true)]
        public string Uwagi { get; set; }
    }
}
