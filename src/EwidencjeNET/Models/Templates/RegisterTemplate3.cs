using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Szablon numer 3 - Przywóz wyrobów akcyzowych.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ3")]
    public class RegisterTemplate3 : BaseDataModel
    {
        /// <summary>
        /// Dzień wyprowadzenia wyrobów akcyzowych z miejsca importu.
        /// </summary>
        [ColumnSettings("Data wyprowadzenia wyrobów akcyzowych z miejsca importu", true, Filtrowanie = true)]
        public string DataWyprowadzeniaWyrobow { get; set; }

        /// <summary>
        /// Rodzaj wyrobów akcyzowych.
        /// </summary>
        [ColumnSettings("Nazwa wyrobów akcyzowych", true)]
        public string NazwaWyrobow { get; set; }

        /// <summary>
        /// Kod wyrobów akcyzowych określony w Taryfie celnej.
        /// </summary>
        [ColumnSettings("Kod CN", true)]
        public string KodCN { get; set; }

        /// <summary>
        /// Informacje o znakowaniu i barwieniu wyrobów akcyzowych.
        /// </summary>
        [ColumnSettings("Informacje o znakowaniu i barwieniu wyrobów akcyzowych", true)]
        public string InfoOZnakowaniu { get; set; }

        /// <summary>
        /// Ilość wyrobów akcyzowych wyrażona w jednostkach miary właściwych dla ustalenia podstawy opodatkowania: w sztukach, w hektolitrach, w litrach, w kilogramach.
        /// </summary>
        [ColumnSettings("Ilość wyrobów akcyzowych w jednostkach miary właściwych dla ustalenia podstawy opodatkowania", true, Podsumowanie = true)]
        public string IloscWyrobowAkcyzowych { get; set; }

        /// <summary>
        /// Kwota wyrażona w złotych i groszach.
        /// </summary>
        [ColumnSettings("Kwota podatku akcyzowego do zapłaty", true, Podsumowanie = true)]
        public string KwotaPodatku { get; set; }

        /// <summary>
        /// Numer i data zgłoszenia celnego.
        /// </summary>
        [ColumnSettings("Numer i data zgłoszenia celnego", true)]
        public string NumerIDaneZgloszenia { get; set; }

        /// <summary>
        /// Dane identyfikacyjne importera: NIP, nazwa, kraj.
        /// </summary>
        [ColumnSettings("Dane identyfikacyjne importera", true)]
        public string DaneIdentImporetera { get; set; }

        /// <summary>
        /// Dane identyfikacyjne miejsca importu.
        /// </summary>
        [ColumnSettings("Dane identyfikacyjne miejsca importu", true)]
        public string DaneIdentMiejscaImportu { get; set; }

        /// <summary>
        /// Dane identyfikacyjne podmiotu prowadzącego skład podatkowy lub skład spedytora lub podmiotu zarejestrowanego do wyrobów akcyzowych lub składu tymczasowego.
        /// </summary>
        [ColumnSettings("Dane identyfiakcyjne podmiotu, do którego wyroby akcyzowe zostały wysłane z zastosowaniem procedury zawieszenia poboru akcyzy", true)]
        public string DaneIdentPodmiotu { get; set; }

        /// <summary>
        /// Numer przypisany dokumentowi z zastosowaniem procedury zawieszenia poboru akcyzy.
        /// </summary>
        [ColumnSettings("Numer referencyjny e-AD, a jeżeli System jest niedostępny - lokalny numer referencyjny umieszczony w dokumencie zastępującym e-AD", true)]
        public string NumerRefEAD { get; set; }
    }
}
