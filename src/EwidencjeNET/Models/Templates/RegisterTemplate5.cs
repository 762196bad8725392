/*
 * Models one row of a register of gas-product operations: where and when each took place, the
 * product, its heating value, and quantities by exemption status and by kind of movement
 * (produced, brought in or sent within the EU, imported, exported, bought and sold in the
 * country), plus counterparty and document data. Each public string property is a column labelled
 * and flagged by ColumnSettings, all ReadOnly. No column here sets Filtrowanie.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates

{
    [Table("EWIDENCJEUD557_WZ5")]
    public class RegisterTemplate5 : BaseDataModel
    {
        /// <summary>
        /// Date and address of the operation are held together in one string.
        /// </summary>
        [ColumnSettings("Data i adres wykonania czynności", ReadOnly: true)]
        public string DataCzynnosci { get; set; }
       
        [ColumnSettings("Nazwa wyrobu gotowego", ReadOnly: true)]
        public string NazwaWyrobuGot { get; set; }

        [ColumnSettings("Kod CN", ReadOnly: true)]
        public string KodCN { get; set; }

        /// <summary>
        /// The rate has no Podsumowanie flag, while the heating value below it has one.
        /// </summary>
        [ColumnSettings("Stawka wartości opałowej", ReadOnly: true)]
        public string StawkaWartOpal { get; set; }

        [ColumnSettings("Wartość opałowa", ReadOnly: true, Podsumowanie = true)]
        public string WartoscOpal { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych używanych w ramach zwolnień, o których mowa w art. 31b ust 1,2 lub 3", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrZwol { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych używanych na cele nieobjęte zwolnieniem", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrNieobjZwol { get; set; }

        [ColumnSettings("Ilość wyrobów objętych zerową stawką akcyzy", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrZeroAkc { get; set; }

        /// <summary>
        /// This and the next six quantity columns record movements by kind, and each carries
        /// Podsumowanie.
        /// </summary>
        [ColumnSettings("Ilość wyrobów gazowych wyprodukowanych", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrWyprod { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych nabytych wewnątrzwspólnotowo", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrNabyt { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych dostarczonych wewnątrzwspólnotowo", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrDost { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych importowanych", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrImp { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych eksportowanych", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrExp { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych nabytych na terytorium kraju", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrNabytKraj { get; set; }

        [ColumnSettings("Ilość wyrobów gazowych sprzedanych na terytorium kraju", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrSprzedKraj { get; set; }

        /// <summary>
        /// Free-text counterparty data; the label cites the excise act provision that lists which
        /// counterparties belong here.
        /// </summary>
        [ColumnSettings("Dane kontrahentów, z którymi dokonano czynności wg art. 138j ust.4. pkt 1 lit.d-i ustawy o podatku akcyzowym", ReadOnly: true)]
        public string DaneKontrahentow { get; set; }

        /// <summary>
        /// Date and document number share one string, as in the first column of this class.
        /// </summary>
        [ColumnSettings("Data i numer dokumentu, na podstawie którego dokonano użycia wyrobu gazowego", ReadOnly: true)]
        public string DataNrDok { get; set; }
    }
}
