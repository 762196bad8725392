using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Szablon numer 13 - Energia elektryczna.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ13")]
    public class RegisterTemplate13 : BaseDataModel
    {
        /// <summary>
        /// Data produkcji energii elektrycznej lub data zakupu energii elektrycznej na terytorium kraju w przypadku nabycia wewnątrzwspólnotowego energii elektrycznej lub importu energii elektrycznej.
        /// </summary>
        [ColumnSettings("Data produkcji/zakupu energii elektrycznej", true, Filtrowanie = true)]
        public string DataProdZakup { get; set; }

        /// <summary>
        /// Ilość wyprodukowanej energii elektrycznej wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Łączna ilość wyprodukowanej energii elektrycznej w MWh", true, Podsumowanie = true)]
        public string IloscWyprod { get; set; }

        /// <summary>
        /// Ilość zakupionej na terytorium kraju energii elektrycznej wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Łączna ilość zakupionej na terytorium kraju energii elektrycznej w MWh", true, Podsumowanie = true)]
        public string IloscZakupKraj { get; set; }

        /// <summary>
        /// Ilość nabytej wewnątrzwspólnotowo energii elektrycznej wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Łączna ilość nabytej wewnątrzwspólnotowo energii elektrycznej w MWh", true, Podsumowanie = true)]
        public string IloscZakupWspol { get; set; }

        /// <summary>
        /// Ilość zaimportowanej energii elektrycznej wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Łączna ilość zaimportowanej energii elektrycznej w MWh", true, Podsumowanie = true)]
        public string IloscImport { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej dostarczonej nabywcom końcowym wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Łączna ilość energii elektrycznej dostarczonej nabywcom końcowym w MWh", true, Podsumowanie = true)]
        public string IloscDostNabyKon { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej dostarczonej podmiotom korzystającym ze zwolnienia z akcyzy, o którym mowa w art. 32 ust. 1 ustawy.
        /// </summary>
        [ColumnSettings("Łączna ilość energii elektrycznej dostarczonej podmiotom z koncesją w MWh", true, Podsumowanie = true)]
        public string IloscDostPodmKonce { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej, którą przedsiębiorca prowadzący działalność gospodarczą polegającą na dostarczeniu energii elektrycznej dostarczył wewnątrzwspólnotowo lub wyeksportował wyrażona w MWh.
        /// </summary>
        [ColumnSettings("Łączna ilość energii elektrycznej dostarczonej wewnątrzwspólnotowo albo wyeksportowanej w MWh", true, Podsumowanie = true)]
        public string IloscEksport { get; set; }

        /// <summary>
        /// Nabywca wraz z adresem jego siedziby.
        /// </summary>
        [ColumnSettings("Dane odbiorcy energii elektrycznej", true)]
        public string DaneOdbiorcy { get; set; }

        /// <summary>
        /// Data wpłaty końcowej wynikającej z umów właściwych do rozliczenia z tytułu dostaw energii elektrycznej dokonanych w danym miesiącu rozliczeniowym.
        /// </summary>
        [ColumnSettings("Data dokonania płatności wynikająca z umów właściwych do rozliczeń z tytułu dostaw", true, Filtrowanie = true)]
        public string DataDokonPlatn { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej, od której powstał obowiązek naliczenia i zapłaty akcyzy, dostarczonej nabywcom końcowym i przedsiębiorcom prowadzącym działalność gospodarczą polegającą na dostarczaniu energii elektrycznej będącym płatnikami.
        /// </summary>
        [ColumnSettings("Łączna ilość energii elektrycznej od której powstał obowiązek naliczenia i zapłaty akcyzy w MWh", true, Podsumowanie = true)]
        public string IloscPlatnAkcyz { get; set; }

        /// <summary>
        /// Kwota akcyzy należna do zapłaty od energii elektrycznej, od której powstał obowiązek naliczenia i zapłaty akcyzy dostarczonej nabywcom końcowym i przedsiębiorcom prowadzącym działalność gospodarczą polegającą na dostarczaniu energii elektrycznej będącym płatnikami.
        /// </summary>
        [ColumnSettings("Kwota akcyzy należna do zapłaty od energii elektrycznej", true, Podsumowanie = true)]
        public string KwotaAkcyzy { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej dostarczonej podmiotom będącym użytkownikami ostatecznymi od której nie powstał obowiązek naliczenia i zapłaty akcyzy na podstawie art. 32 ust. 1 ustawy.
        /// </summary>
        [ColumnSettings("Łączna ilość energii elektrycznej zwolnionej od akcyzy w MWh", true, Podsumowanie = true)]
        public string IloscZwolnAkcyz { get; set; }

        /// <summary>
        /// Ilość energii elektrycznej zużytej na potrzeby własne związanej z procesem produkcji energii elektrycznej.
        /// </summary>
        [ColumnSettings("Łączna ilość energii elektrycznej zużytej na potrzeby własne w MWh", true, Podsumowanie = true)]
        public string IloscZuzyta { get; set; }

        /// <summary>
        /// Ilość strat sieciowych techniczno-eksploatacyjnych energii elektrycznej nie podlegającej opodatkowaniu.
        /// </summary>
        [ColumnSettings("Łączna ilość strat energii elektrycznej niepodlegającej opodatkowaniu w MWh", true, Podsumowanie = true)]
        public string IloscStrat { get; set; }

        /// <summary>
        /// Stanowi sumę ilości szacunkowych, wykazanych w pozycjach 15 i 17 - podstawę wymiaru akcyzy w przypadku gdy dla danego odbiorcy nie zostały zainstalowane urządzenia pomiarowo-rozliczeniowe.
        /// </summary>
        [ColumnSettings("Ilości szacunkowe z poz. 15 i 17 w przypadku braku urządzeń pomiarowo-rozliczeniowych w MWh", true, Podsumowanie = true)]
        public string IloscSzacunk { get; set; }

        /// <summary>
        /// Informacje niezamieszczone w innych rubrykach, np. średnie ceny zakupu, szczególne okoliczności mające wpływ na przyjęte stany.
        /// </summary>
        [ColumnSettings("Uwagi", true)]
        public string Uwagi { get; set; }
    }
}
