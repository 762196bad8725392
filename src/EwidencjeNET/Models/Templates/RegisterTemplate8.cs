/*
 * Models one row of an electricity excise register in MWh with three invoice groups, purchases,
 * sales to final customers and sales to licence holders, followed by exports, own use, exempt
 * amounts, remission, distribution losses and excise due. Each public string property is a column
 * labelled and flagged by ColumnSettings, all ReadOnly. Several labels repeat across the groups,
 * so only the property name tells such columns apart.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZ8")]
    public class RegisterTemplate8 : BaseDataModel
    {
        [ColumnSettings("Numer faktury", ReadOnly: true)]
        public string NumerFaktury { get; set; }

        /// <summary>
        /// The three invoice-date labels differ only by trailing spaces: none here, one in the
        /// sales group and two in the licence group; trimming them would make the three strings
        /// equal.
        /// </summary>
        [ColumnSettings("Z dnia", ReadOnly: true, Filtrowanie = true)]
        public string DataFaktury { get; set; }

        /// <summary>
        /// The delivery-period labels are identical in all three groups and carry no flags.
        /// </summary>
        [ColumnSettings("Okres dostawy od", ReadOnly: true)]
        public string OkresDostawyOd { get; set; }

        [ColumnSettings("Okres dostawy do", ReadOnly: true)]
        public string OkresDostawyDo { get; set; }

        [ColumnSettings("Ilość energii wyprodukowanej, nabytej wewnątrzwspólnotowo, zaimportowanej lub zakupionej na terytorium kraju [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string Ilosc { get; set; }

        [ColumnSettings("Sprzedaż nr faktury", ReadOnly: true)]
        public string SprzedazNumerFaktury { get; set; }

        /// <summary>
        /// Ends in one space, which keeps this label distinct from the purchase date above.
        /// </summary>
        [ColumnSettings("Z dnia ", ReadOnly: true, Filtrowanie = true)]
        public string SprzedazDataFaktury { get; set; }

        [ColumnSettings("Okres dostawy od", ReadOnly: true)]
        public string SprzedazOkresDostawyOd { get; set; }

        [ColumnSettings("Okres dostawy do", ReadOnly: true)]
        public string SprzedazOkresDostawyDo { get; set; }

        [ColumnSettings("Ilość energii elektrycznej sprzedanej nabywcom końcowym na terytorium kraju [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string SprzedazIlosc { get; set; }

        /// <summary>
        /// Holds the taxed or exempt status as text, not as a boolean.
        /// </summary>
        [ColumnSettings("Opodatkowana/zwolniona", ReadOnly: true)]
        public string CzyZwolniona { get; set; }

        [ColumnSettings("Sprzedaż nr faktury", ReadOnly: true)]
        public string SprzedazNumerFakturyKonces { get; set; }

        /// <summary>
        /// Ends in two spaces, which keeps this label distinct from the other two invoice dates.
        /// </summary>
        [ColumnSettings("Z dnia  ", ReadOnly: true, Filtrowanie = true)]
        public string SprzedazDataFakturyKonces { get; set; }

        [ColumnSettings("Okres dostawy od", ReadOnly: true)]
        public string SprzedazOkresDostawyOdKonces { get; set; }

        [ColumnSettings("Okres dostawy do", ReadOnly: true)]
        public string SprzedazOkresDostawyDoKonces { get; set; }

        [ColumnSettings("Ilość energii elektrycznej sprzedanej podmiotom posiadającym koncesję w rozumieniu przepisów ustawy z dnia 10 kwietnia 1997 r. - Prawo Energetyczne [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string SprzedazIloscKonces { get; set; }

        [ColumnSettings("Opodatkowana/zwolniona", ReadOnly: true)]
        public string CzyZwolnionaKonces { get; set; }

        [ColumnSettings("Ilość energii elektrycznej dostarczonej wewnątrzwspólnotowo i wyeksportowanej [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string SprzedazIloscEkspo { get; set; }

        /// <summary>
        /// Own-use columns start here and share the Zuzycie prefix; their own date below is flagged
        /// with Filtrowanie.
        /// </summary>
        [ColumnSettings("Ilość energii zużytej na potrzeby własne [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string ZuzycieIlosc { get; set; }

        [ColumnSettings("Data zużycia", ReadOnly: true, Filtrowanie = true)]
        public string ZuzycieData { get; set; }

        [ColumnSettings("Ilość energii elektycznej zwolnionej z akcyzy [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string ZwolnienieAkcyzyIlosc { get; set; }

        [ColumnSettings("Kwota akcyzy [PLN]", ReadOnly: true, Podsumowanie = true)]
        public string ZuzycieKwotaAkcyzy { get; set; }

        [ColumnSettings("Ilość umorzenia [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string ZuzycieIloscUmorzenia { get; set; }

        [ColumnSettings("Kwota umorzenia/zwolnienia [PLN]", ReadOnly: true, Podsumowanie = true)]
        public string ZuzycieKwotaUmorzenia { get; set; }

        /// <summary>
        /// Distribution losses and the final excise amount, like the other MWh and PLN columns,
        /// carry Podsumowanie.
        /// </summary>
        [ColumnSettings("Straty dystrybucji [MWh]", ReadOnly: true, Podsumowanie = true)]
        public string StratyDystrybucji { get; set; }

        [ColumnSettings("Kwota akcyzy do zapłaty", ReadOnly: true, Podsumowanie = true)]
        public string KwotaAkcyzyDoZaplaty { get; set; }

        [ColumnSettings("Uwagi", ReadOnly: true)]
        public string Uwagi { get; set; }
    }
}
