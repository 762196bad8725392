/*
 * Models one row of a register of gas sales to final buyers: sale date, product and CN code,
 * quantities split by exemption status, heating value, buyer and source document. Columns are the
 * public string properties, each labelled and flagged by its ColumnSettings attribute, and every
 * one is ReadOnly; only the sale date is flagged with Filtrowanie.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZ4")]
    public class RegisterTemplate4 : BaseDataModel
    {
        [ColumnSettings("Data sprzedaży", ReadOnly: true, Filtrowanie = true)]
        public string DataSprzedazy { get; set; }

        [ColumnSettings("Nazwa wyrobu gotowego", ReadOnly: true)]
        public string NazwaWyrobuGot { get; set; }

        [ColumnSettings("Kod CN", ReadOnly: true)]
        public string KodCN { get; set; }

        [ColumnSettings("Ilość wyrobu gazowego w kg lub m3", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrobuGaz { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych używanych w ramach zwolnień, o których mowa w art. 31b ust 1,2 lub 3", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrZwol { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych używanych na cele nieobjęte zwolnieniem", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrNieobjZwol { get; set; }

        [ColumnSettings("Ilość wyrobów objętych zerową stawką akcyzy", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrZeroAkc { get; set; }

        /// <summary>
        /// Unlike the quantity and heating-value columns around it, this rate carries no
        /// Podsumowanie flag.
        /// </summary>
        [ColumnSettings("Stawka wartości opałowej", ReadOnly: true)]
        public string StawkaWartOp { get; set; }

        [ColumnSettings("Wartość opałowa", ReadOnly: true, Podsumowanie = true)]
        public string WartoscOp { get; set; }

        [ColumnSettings("Imię i nazwisko lub nazwa i adres finalnego nabywcy gazowego", ReadOnly: true)]
        public string Nabywca { get; set; }

        /// <summary>
        /// Date and document number share one string here, and the column carries no Filtrowanie
        /// flag.
        /// </summary>
        [ColumnSettings("Data i numer dokumentu, na podstawie którego wyroby zostały sprzedane na terytorium kraju finalnemu nabywcy gazowemu", ReadOnly: true)]
        public string DataNrDok { get; set; }
    }
}
