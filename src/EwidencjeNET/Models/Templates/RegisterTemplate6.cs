/*
 * Models one row of an excise register for goods received, with beer measured in hectolitres:
 * product, CN code, excise stamps, taxable quantity, degrees Plato, rate and tax due, dates of
 * arrival and payment, sender and declarant data, and the e-AD or substitute reference. Each
 * public string property is a column labelled and flagged by ColumnSettings, all ReadOnly.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZ6")]
    public class RegisterTemplate6 : BaseDataModel
    {
        [ColumnSettings("Nazwa wyrobów akcyzowych", ReadOnly: true)]
        public string NazwaWyrAkcyz { get; set; }

        [ColumnSettings("Kod CN", ReadOnly: true)]
        public string KodCN { get; set; }

        [ColumnSettings("Informacja o naniesionych na te wyroby znakach akcyzy", ReadOnly: true)]
        public string InfoOZnakachAkcyzy { get; set; }

        /// <summary>
        /// The quantity is in the unit that sets the tax, hectolitres for beer, and is flagged with
        /// Podsumowanie.
        /// </summary>
        [ColumnSettings("Ilość wyrobów akcyzowych w jednostkach miary właściwych dla ustalenia opodatkowania (piwo w hl)", ReadOnly: true, Podsumowanie = true)]
        public string IloscWyrAkcyzDlaUstOpodat { get; set; }

        /// <summary>
        /// Degrees Plato and the rate below it describe each row and carry no Podsumowanie flag.
        /// </summary>
        [ColumnSettings("Stopnie plato", ReadOnly: true)]
        public string StopniePlato { get; set; }

        [ColumnSettings("Stawka podatku", ReadOnly: true)]
        public string StawkaPodatku { get; set; }

        [ColumnSettings("Kwota podatku akcyzowego do zapłaty", ReadOnly: true, Podsumowanie = true)]
        public string KwotaAkcyzDoZaplaty { get; set; }

        /// <summary>
        /// This and the payment date below are the only two columns flagged with Filtrowanie.
        /// </summary>
        [ColumnSettings("Data wprowadzenia wyrobów akcyzowych do miejsca odbioru (powstanie obowiązku akcyzowego)", ReadOnly: true, Filtrowanie = true)]
        public string DataWprowWyrDoMiejscaOdbioru { get; set; }

        [ColumnSettings("Data zapłaty podatku akcyzowego", ReadOnly: true, Filtrowanie = true)]
        public string DataZaplatyPodAkcyz { get; set; }

        [ColumnSettings("Dane identyfikacyjne podmiotu, który wysłał wyroby akcyzowe które zostały nabyte wewnątrzwspólnotowo", ReadOnly: true)]
        public string DanePodmiotuWysylWyr { get; set; }

        [ColumnSettings("Dane zgłaszającego (podatnika)", ReadOnly: true)]
        public string DaneZglaszajacego { get; set; }

        [ColumnSettings("Numer referencyjny e-ad, a jeżeli system jest niedostępny – lokalny numer referencyjny umieszczony w dokumencie zastępujący e-ad", ReadOnly: true)]
        public string NumerRefEAD { get; set; }

        /// <summary>
        /// Holds the substitute document number when the e-AD reference above does not apply.
        /// </summary>
        [ColumnSettings("Zastępującym e-ad lub pozostałych przypadkach numer identyfikacyjny dokumentu, na podstawie którego wyroby akcyzowe zostały przemieszczone na terytorium kraju", ReadOnly: true)]
        public string NumerRefEADZast { get; set; }
    }
}
