using EwidencjeNET.FromDelphi;

namespace EwidencjeNET.Models.FromDelphi
{
    /// <summary>
    /// Klasa podobna do klasy TObiektSterEwidencje w pliku EwidencjeObiektySter.pas
    /// starająca się zachować podobną funkcjonalność
    /// </summary>
    public class ObiektSterEwidencje
    {
        /// <summary>
        /// Holds the user name and data folder path.
        /// </summary>
        public string Uzytkownik;
        
        public string SciezkaKatalogDanych;

        /// <summary>
        /// Database connection parameters.
        /// </summary>
        public ParamBazy ParamBazy;

    }//end of ObiektSterEwidencje
}
