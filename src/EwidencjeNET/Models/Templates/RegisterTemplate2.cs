/*
 * Defines the row type for the second register template, one entity per register entry stored in
 * the named table, with shared members inherited from BaseDataModel. Every column, including the
 * dates and quantities, is kept as a string, so the running totals and Stan are stored values
 * supplied by the caller and are not computed here. Each property carries ColumnSettings with its
 * header text. The three date columns also set Filtrowanie, and the two plain quantity columns set
 * Podsumowanie.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ewidencje.Extensions;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZ2")] // zdefiniuj nazwę tabeli, którą EF będzie używał
    public class RegisterTemplate2 : BaseDataModel
    {
        [ColumnSettings("Nr indeksu", true)]
        public string NrIndeksu { get; set; }

        [ColumnSettings("Data dostawy", true, false, false, Filtrowanie = true)]
        public string DataDostawy { get; set; }

        [ColumnSettings("Nr dokumentu dostawy", true)]
        public string NrDokDostawy { get; set; }

        [ColumnSettings("Data wystawienia dokumentu dostawy", true, false, false, Filtrowanie = true)]
        public string DataWystawieniaDokDostawy { get; set; }

        [ColumnSettings("Dostawca", true)]
        public string Dostawca { get; set; }

        [ColumnSettings("Dostawa - Ilość", true, false, false, Podsumowanie = true)]
        public string DostawaIlosc { get; set; }

        /// <summary>
        /// Stored as entered, like every other column; nothing in this class keeps it consistent
        /// with DostawaIlosc.
        /// </summary>
        [ColumnSettings("Dostawa - Ilość narastająco", true)]
        public string DostawaIloscNarastajaco { get; set; }

        [ColumnSettings("Numery identyf. opak", true)]
        public string NrIdentOpakowania { get; set; }

        [ColumnSettings("Data zużycia", true, false, false, Filtrowanie = true)]
        public string DataZuzycia { get; set; }

        [ColumnSettings("Ilość zużyta", true, false, false, Podsumowanie = true)]
        public string IloscZuzyta { get; set; }

        [ColumnSettings("Ilość zużyta narastająco", true)]
        public string IloscZuzytaNarastajaco { get; set; }

        [ColumnSettings("Stan (dostawy, ilość narastająco – ilość zużycia narastająco)", true)]
        public string Stan { get; set; }

        [ColumnSettings("Uwagi", true)]
        public string Uwagi { get; set; }

    }//end of RegisterTemplate2
}
