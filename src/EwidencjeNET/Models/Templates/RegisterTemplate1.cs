using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Szablon numer 1.
    /// </summary>
    [Table("EWIDENCJEUD557_WZ1")]
    [XmlInclude(typeof(RegisterTemplate1))]
    public class RegisterTemplate1 : BaseDataModel
    {
        /// <summary>
        /// Nazwa handlowa wyrobu zgodna z nazewnictwem stosowanym w dokumentach przewozowych.
        /// </summary>
        [ColumnSettings("Nazwa wyrobu", true)]
        public string NazwaWyrobu { get; set; }

        /// <summary>
        /// Data otrzymania lub wydania wyrobu akcyzowego.
        /// </summary>
        [ColumnSettings("Data przyjęcia wydania", true, Filtrowanie = true)]
        public string DataPrzyjeciaWydania { get; set; }

        /// <summary>
        /// Ilość przyjętego wyrobu.
        /// </summary>
        [ColumnSettings("Przyjęto", true, Podsumowanie = true)]
        public string Przyjeto { get; set; }

        /// <summary>
        /// Ilość wyrobu wydanego w butlach ze zwolnioną akcyzą.
        /// </summary>
        [ColumnSettings("Rozchód w butlach ze zwolnioną akcyzą", true, Podsumowanie = true)]
        public string RozchodWButlach { get; set; }

        /// <summary>
        /// Ilość wyrobów akcyzowych sprzedanych do odbiorcy będącego właścicielem gazu skroplonego (LPG) przechowywanego w zbiorniku samochodowym ze zwolnieniem z akcyzy na cele grzewcze.
        /// </summary>
        [ColumnSettings("Rozchód ze zwolnioną akcyzą (na cele grzewcze)", true, Podsumowanie = true)]
        public string RozchodNaCeleGrzewcze { get; set; }

        /// <summary>
        /// Ilość LPG wydanego z należną akcyzą.
        /// </summary>
        [ColumnSettings("LPG rozchód z należną akcyzą", true, Podsumowanie = true)]
        public string LPGRozchod { get; set; }

        /// <summary>
        /// Ilość wyrobów akcyzowych wysłanych z zawieszoną akcyzą na inny skład podatkowy(do odbiorcy w Polsce).
        /// </summary>
        [ColumnSettings("Rozchód z zawieszoną akcyzą (na inny skład)", true, Podsumowanie = true)]
        public string RozchodZZawieszonaAkcyza { get; set; }

        /// <summary>
        /// Ubytki w transporcie przy przyjęciu w granicach norm.
        /// </summary>
        [ColumnSettings("Ubytki w transporcie przy przyjęciu Norm", true, Podsumowanie = true)]
        public string UbytkiNorm { get; set; }

        /// <summary>
        /// Ubytki w transporcie przy przyjęciu ponad normy.
        /// </summary>
        [ColumnSettings("Ubytki w transporcie przy przyjęciu Ponad", true, Podsumowanie = true)]
        public string UbytkiPonad { get; set; }

        /// <summary>
        /// Braki ilościowe wynikające z nieprzestrzegania przepisów dotyczących przechowywania i transportu wyrobów akcyzowych w miejscu przyjęcia wyrobów akcyzowych.
        /// </summary>
        [ColumnSettings("Ubytki", true, Podsumowanie = true)]
        public string Ubytki { get; set; }

        /// <summary>
        /// Ilość propanu (CN 271112).
        /// </summary>
        [ColumnSettings("Propan (CN 271112)", true, Podsumowanie = true)]
        public string Propan { get; set; }

        /// <summary>
        /// Ilość butanów (CN 271113).
        /// </summary>
        [ColumnSettings("Butany (CN 271113)", true, Podsumowanie = true)]
        public string Butany { get; set; }

        /// <summary>
        /// Ilość etylenu, propylenu, butylenu i butadienu (CN 271114).
        /// </summary>
        [ColumnSettings("Etylen porpylen butylen butadien (CN 271114)", true, Podsumowanie = true)]
        public string EtylenPropylenButylenButadien { get; set; }

        /// <summary>
        ///  Pozostałe LPG, o którym mowa w art.159 ust.1 pkt.2 lit.a. tiret trzecie ustawy, wprowadzone lub wyprowadzone ze składu podatkowego, z należną akcyzą - (CN 27111901);
        ///  Pozostałe LPG, o którym mowa w art.159 ust.1 pkt.2 lit.a. tiret trzecie ustawy, wprowadzone lub wyprowadzone ze składu podatkowego, z należną akcyzą (CN 27111909).
        /// </summary>
        [ColumnSettings("Pozostałe (propan butan) (CN 271119)", true, Podsumowanie = true)]
        public string PozostalePropanButan { get; set; }

        /// <summary>
        /// Dane identyfikacyjne dostawcy.
        /// </summary>
        [ColumnSettings("Dane Identyfikacyjne Dostawcy", true)]
        public string DaneIdentDostawcy { get; set; }

        /// <summary>
        /// Dane identyfikacyjne osoby składającej zgłoszenie celne w przypadku importowanych wyrobów akcyzowych z zawieszoną akcyzą.
        /// </summary>
        [ColumnSettings("Dane identyfikacyjne osoby składającej zgłosznie celne w przypadku importowanych wyrobów akcyzowych z zawieszoną akcyzą", true)]
        public string DaneIdentZglaszajacego { get; set; }

        /// <summary>
        /// Data produkcji lub przetwarzania wyrobów akcyzowych zharmonizowanych.
        /// </summary>
        [ColumnSettings("Data produkcji lub przetwarzania wyrobów akcyzowych zharmonizowanych", true, Filtrowanie = true)]
        public string DataProd { get; set; }

        /// <summary>
        /// Ilość produkcji w kilogramach.
        /// </summary>
        [ColumnSettings("Ilość produkcji [kg]", true, Podsumowanie = true)]
        public string IloscProdukcjiKg { get; set; }

        /// <summary>
        /// Miejsce wyrobów w składzie oraz informacja o ich przemieszczaniu wewnątrz składu.
        /// </summary>
        [ColumnSettings("Miejsce wyrobów w składzie i informacja o ich przemieszczaniu wewnątrz składu", true)]
        public string MiejsceWyrobow { get; set; }

        /// <summary>
        /// Dane z dokumentu ADT.
        /// </summary>
        [ColumnSettings("Dane z ADT", true)]
        public string DaneZADT { get; set; }

        /// <summary>
        /// Wartość podatku akcyzowego naliczonego, którego pobór jest zawieszony w odniesieniu do wyrobów akcyzowych, w tym LPG, o którym mowa w art.159 ust.1 pkt.2 lit.a.tiret trzecie i czwarte ustawy, wprowadzonych do składu podatkowego lub wyprowadzonych ze składu podatkowego, w tym LPG przeznaczonego do stosowania jako paliwo silnikowe w tym samym składzie podatkowym.
        /// </summary>
        [ColumnSettings("Wartość podatku akcyzowaego naliczonego, którego pobór jest zawieszony", true, Podsumowanie = true)]
        public string WartoscPodatkuPoborZawieszony { get; set; }

        /// <summary>
        /// Wartość podatku akcyzowego naliczonego w odniesieniu do wyrobów akcyzowych, w tym LPG, o którym mowa w art.159 ust.1 pkt.2 lit.a.tiret trzecie i czwarte, ustawy wprowadzonych do składu podatkowego lub wyprowadzonych ze składu podatkowego, w tym LPG przeznaczonego do stosowania jako paliwo silnikowe w tym samym składzie podatkowym.
        /// </summary>
        [ColumnSettings("Wartość podatku akcyzowego naliczonego", true, Podsumowanie = true)]
        public string WartoscPodatku { get; set; }

        /// <summary>
        /// Wartość opłaty paliwowej [w jednostkach pieniężnych], należnej z tytułu wprowadzenia do składu podatkowego/wyprowadzenia ze składu podatkowego wyrobów akcyzowych dla odbiorcy oraz w przypadku nadawcy działającego w imieniu własnym.
        /// </summary>
        [ColumnSettings("Wartość opłaty paliwowej naliczonej", true, Podsumowanie = true)]
        public string WartoscOplaty { get; set; }

        /// <summary>
        /// Wartość zabezpieczeń przy przemieszczeniu wyrobów akcyzowych w ramach procedury zawieszenia poboru akcyzy dla odbiorcy oraz w przypadku nadawcy działającego w imieniu własnym.
        /// </summary>
        [ColumnSettings("Wartość zabezpieczeń przy przemieszczeniu", true, Podsumowanie = true)]
        public string WartoscZabezpieczen { get; set; }

        /// <summary>
        /// Data złożenia dokumentacji podatkowej.
        /// </summary>
        [ColumnSettings("Data złożenia dokumentacji podatkowej", true, Filtrowanie = true)]
        public string DataZlozeniaDokumentacji { get; set; }

        /// <summary>
        /// Dane identyfikacyjne odbiorcy.
        /// </summary>
        [ColumnSettings("Dane identyfikacyjne odbiorcy", true)]
        public string DaneIdentOdbiorcy { get; set; }

        /// <summary>
        /// Numer dokumentu w przypadku nadania dokumentu SAD.
        /// </summary>
        [ColumnSettings("Nr SAD", true)]
        public string NrSAD { get; set; }

        /// <summary>
        /// Uwagi, w tym Pzt, Wzt, numer cysterny i numer wagonu.
        /// </summary>
        [ColumnSettings("Uwagi Pzt, Wzt, Nr cysterny, Nr wagonu", true)]
        public string Uwagi { get; set; }
    }
}
