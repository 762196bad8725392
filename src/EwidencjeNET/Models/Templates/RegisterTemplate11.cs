using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Szablon numer 11.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ11")]
    public class RegisterTemplate11 : BaseDataModel
    {
        /// <summary>
        /// Data produkcji wyrobu akcyzowego.
        /// </summary>
        [ColumnSettings("Data produkcji", true, Filtrowanie = true)]
        public string DataProdukcji { get; set; }

        /// <summary>
        /// Oznaczenie miejsca magazynowania wyprodukowanego wyrobu akcyzowego.
        /// </summary>
        [ColumnSettings("Oznaczenie magazynu", true)]
        public string OznaczenieMagazynu { get; set; }

        /// <summary>
        /// Poziom cieczy w zbiorniku w centymetrach.
        /// </summary>
        [ColumnSettings("Poziom cieczy w zbiorniku [cm]", true)]
        public string PoziomCieczy { get; set; }

        /// <summary>
        /// Objętość cieczy w magazynie w m3.
        /// </summary>
        [ColumnSettings("Objętość cieczy w magazynie [m3]", true)]
        public string ObjetoscCieczy { get; set; }

        /// <summary>
        /// Wielkość produkcji wyrobu akcyzowego.
        /// </summary>
        [ColumnSettings("Wielkość produkcji [kg]", true, Podsumowanie = true)]
        public string WielkoscProdukcji { get; set; }

        /// <summary>
        /// Pole do których można wpisać informacje niezamieszczone w innych rubrykach niniejszej ewidencji (np. szczególne okoliczności wpływające na precyzowanie ilości)
        /// </summary>
        [ColumnSettings("Uwagi", true)]
        public string Uwagi { get; set; }
    }
}
