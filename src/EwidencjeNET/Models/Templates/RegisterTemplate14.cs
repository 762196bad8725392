using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Szablon numer 14 - Energia elektryczna.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ14")]
    public class RegisterTemplate14 : BaseDataModel
    {
        /// <summary>
        /// Numer faktury otrzymanej od sprzedawcy.
        /// </summary>
        [ColumnSettings("Numer faktury", true)]
        public string NumerFaktury { get; set; }

        /// <summary>
        /// Dzień wystawienia faktury przez sprzedawcę.
        /// </summary>
        [ColumnSettings("Z dnia", true, Filtrowanie = true)]
        public string DataFaktury { get; set; }

        /// <summary>
        /// Początkowy okres dostawy.
        /// </summary>
        [ColumnSettings("Okres dostawy od", true)]
        public string OkresDostawyOd { get; set; }

        /// <summary>
        /// Końcowy okres dostawy.
        /// </summary>
        [ColumnSettings("Okres dostawy do", true)]
        public string OkresDostawyDo { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej wyprodukowanej, nabytej wewnątrzwspólnotowo, zaimportowanej lub zakupionej na terytorium kraju.
        /// </summary>
        [ColumnSettings("Ilość energii wyprodukowanej, nabytej wewnątrzwspólnotowo, zaimportowanej lub zakupionej na terytorium kraju [MWh]", true, Podsumowanie = true)]
        public string Ilosc { get; set; }

        /// <summary>
        /// Numer faktury wystawionej przez sprzedawcę końcowego (dystrybutora, spółkę obrotu) będącego płatnikiem akcyzy w imieniu odbiorcy.
        /// </summary>
        [ColumnSettings("Sprzedaż nr faktury", true)]
        public string SprzedazNumerFaktury { get; set; }

        /// <summary>
        /// Data wystawienia faktury przez platnika.
        /// </summary>
        [ColumnSettings("Z dnia ", true, Filtrowanie = true)]
        public string SprzedazDataFaktury { get; set; }

        /// <summary>
        /// Początkowy okres dostawy przez płatnika.
        /// </summary>
        [ColumnSettings("Okres dostawy od", true)]
        public string SprzedazOkresDostawyOd { get; set; }

        /// <summary>
        /// Końcowy okres dostawy przez platnika.
        /// </summary>
        [ColumnSettings("Okres dostawy do", true)]
        public string SprzedazOkresDostawyDo { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Ilość energii sprzedanej [MWh]", true, Podsumowanie = true)]
        public string SprzedazIlosc { get; set; }

        /// <summary>
        /// Opodatkowana/Zwolniona.
        /// </summary>
        [ColumnSettings("Opodatkowana/zwolniona", true)]
        public string CzyZwolniona { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej zużytej na potrzeby własne wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Ilość energii zużytej na potrzeby własne [MWh]", true, Podsumowanie = true)]
        public string ZuzycieIlosc { get; set; }

        /// <summary>
        /// Data zużycia energii elektrycznej.
        /// </summary>
        [ColumnSettings("Data zużycia", true, Filtrowanie = true)]
        public string ZuzycieData { get; set; }

        /// <summary>
        /// Kwota należnej akcyzy wyrażona w złotych i groszach.
        /// </summary>
        [ColumnSettings("Kwota akcyzy [PLN]", true, Podsumowanie = true)]
        public string ZuzycieKwotaAkcyzy { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej objęta umorzeniem.
        /// </summary>
        [ColumnSettings("Ilość umorzenia [MWh]", true, Podsumowanie = true)]
        public string ZuzycieIloscUmorzenia { get; set; }

        /// <summary>
        /// Kwota umorzenia lub zwolnienia wyrażona w złotych i groszach.
        /// </summary>
        [ColumnSettings("Kwota umorzenia/zwolnienia [PLN]", true, Podsumowanie = true)]
        public string ZuzycieKwotaUmorzenia { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej niepodlegającej akcyzie w związku z zużyciem na stratę w procesie dystrybucji.
        /// </summary>
        [ColumnSettings("Straty dystrybucji [MWh]", true, Podsumowanie = true)]
        public string StratyDystrybucji { get; set; }

        /// <summary>
        /// Kwota akcyzy do zapłaty wyrażona w złotych i groszach.
        /// </summary>
        [ColumnSettings("Kwota akcyzy do zapłaty", true, Podsumowanie = true)]
        public string KwotaAkcyzyDoZaplaty { get; set; }

        /// <summary>
        /// Uwagi.
        /// </summary>
        [ColumnSettings("Uwagi", true)]
        public string Uwagi { get; set; }
    }
}
