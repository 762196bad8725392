using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Szablon numer 12.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ12")]
    public class RegisterTemplate12 : BaseDataModel
    {
        /// <summary>
        /// Data wyprowadzenia wyrobów akcyzowych ze składu podatkowego.
        /// </summary>
        [ColumnSettings("Data wyprowadzenia towaru akcyzowego ze składu podatkowego", true, Filtrowanie = true)]
        public string DataWyprTowaru { get; set; }

        /// <summary>
        /// Oznaczenie miejsca magazynowania wyprowadzonego towaru akcyzowego.
        /// </summary>
        [ColumnSettings("Oznaczenie magazynu", true)]
        public string OznaczenieMagazynu { get; set; }

        /// <summary>
        /// Numer dokumentu przewozowego.
        /// </summary>
        [ColumnSettings("Numer dokumentu przewozowego", true)]
        public string NrDokPrzewozowego { get; set; }

        /// <summary>
        /// Ilość wyrobów akcyzowych.
        /// </summary>
        [ColumnSettings("Ilość [kg]", true, Podsumowanie = true)]
        public string Ilosc { get; set; }

        /// <summary>
        /// Kwota akcyzy należnej do zapłaty.
        /// </summary>
        [ColumnSettings("Kwota akcyzy należnej do zapłaty", true, Podsumowanie = true)]
        public string KwotaAkcyzy { get; set; }

        /// <summary>
        /// Numer rejestracyjny środka transportu.
        /// </summary>
        [ColumnSettings("Nr rejestracyjny środka transportu", true)]
        public string NrRejestracyjny { get; set; }

        /// <summary>
        /// Dane identyfikacyjne odbiorcy, któremu dostarczono wyroby akcyzowe.
        /// </summary>
        [ColumnSettings("Dane odbiorcy", true)]
        public string DaneOdbiorcy { get; set; }

        /// <summary>
        /// Data dokonania wpłaty akcyzy do właściwego urzędu celnego w przypadku wyprowadzenia wyrobów akcyzowych ze składu podatkowego.
        /// </summary>
        [ColumnSettings("Data wpłaty akcyzy", true, Filtrowanie = true)]
        public string DataWplatyAkcyzy { get; set; }
    }
}
