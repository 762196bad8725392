/*
 * Models one row of the largest register here, for liquefied gas in a warehouse: receipts, issues
 * by excise treatment, transport and other losses, a breakdown by CN code, production, location in
 * the warehouse, tax and fuel-charge values, supplier and recipient data and the SAD number. Each
 * public string property is a column labelled and flagged by ColumnSettings, all ReadOnly. Dates
 * carry Filtrowanie, quantities and amounts carry Podsumowanie, and free-text identification
 * columns carry neither.
 */
using Ewidencje.Extensions;
using System.ComponentModel.DataAnnotations.Schema;

namespace EwidencjeNET.Models.Templates
{
    [Table("EWIDENCJEUD557_WZ7")]
    public class RegisterTemplate7 : BaseDataModel
    {
        [ColumnSettings("Nazwa wyrobu", ReadOnly: true)]
        public string NazwaWyrobu { get; set; }

        /// <summary>
        /// A single date column covers both receipt and issue of goods.
        /// </summary>
        [ColumnSettings("Data przyjęcia wydania", ReadOnly: true, Filtrowanie = true)]
        public string DataPrzyjeciaWydania { get; set; }

        /// <summary>
        /// Receipts come first; the four issue columns that follow split outflow by excise
        /// treatment: exempt in cylinders, exempt for heating, excise due, and excise suspended to
        /// another warehouse.
        /// </summary>
        [ColumnSettings("Przyjęto", ReadOnly: true, Podsumowanie = true)]
        public string Przyjeto { get; set; }

        [ColumnSettings("Rozchód w butlach ze zwolnioną akcyzą", ReadOnly: true, Podsumowanie = true)]
        public string RozchodWButlachZeZwolAkcyza { get; set; }

        [ColumnSettings("Rozchód ze zwolnioną akcyzą (na cele grzewcze)", ReadOnly: true, Podsumowanie = true)]
        public string RozchodZeZwolAkcyzaNaCeleGrz { get; set; }

        [ColumnSettings("LPG Rozchód z należną akcyzą", ReadOnly: true, Podsumowanie = true)]
        public string RozchodZNaleznaAkcyza { get; set; }

        [ColumnSettings("Rozchód z zawieszoną akcyzą (na inny skład)", ReadOnly: true, Podsumowanie = true)]
        public string RozchodZZawieszonaAkcyza { get; set; }

        /// <summary>
        /// Transport losses on receipt are split into within norm and above norm, with other losses
        /// in Ubytki below.
        /// </summary>
        [ColumnSettings("Ubytki w transporcie przy przyjęciu Norm", ReadOnly: true, Podsumowanie = true)]
        public string UbytkiWTransPrzyPrzyjNorm { get; set; }

        [ColumnSettings("Ubytki w transporcie przy przyjęciu Ponad", ReadOnly: true, Podsumowanie = true)]
        public string UbytkiWTransPrzyPrzyjPonad { get; set; }

        [ColumnSettings("Ubytki", ReadOnly: true, Podsumowanie = true)]
        public string Ubytki { get; set; }

        /// <summary>
        /// This and the next three columns break quantities down by CN code, which each label
        /// carries in brackets.
        /// </summary>
        [ColumnSettings("Propan (CN271112)", ReadOnly: true, Podsumowanie = true)]
        public string Propan { get; set; }

        [ColumnSettings("Butany (CN271113)", ReadOnly: true, Podsumowanie = true)]
        public string Butan { get; set; }

        [ColumnSettings("Etylen propylen butylen butadien (CN271114)", ReadOnly: true, Podsumowanie = true)]
        public string EtylenPropylenButylenButadien { get; set; }

        [ColumnSettings("Pozostałe (Propan butan) (CN 271119)", ReadOnly: true, Podsumowanie = true)]
        public string PozostalePropanButan { get; set; }

        [ColumnSettings("Dane identyfikacyjne dostawcy", ReadOnly: true)]
        public string DaneIdentyfikacyjneDostawcy { get; set; }

        [ColumnSettings("Dane identyfikacyjne osoby składającej zgłoszenie celne w przypadku importowanych wyrobów akcyzowych z zawieszoną akcyzą", ReadOnly: true)]
        public string DaneIdentOsobySkladajacej { get; set; }

        [ColumnSettings("Data produkcji lub przetwarzania wyrobów akcyzowych zharmonizowanych", ReadOnly: true, Filtrowanie = true)]
        public string DataProdukcjiLubPrzetwarzania { get; set; }

        /// <summary>
        /// Production is recorded in kilograms, per the label, while the other quantity columns
        /// state no unit.
        /// </summary>
        [ColumnSettings("Ilość produkcji [kg]", ReadOnly: true, Podsumowanie = true)]
        public string IloscProdukcji { get; set; }

        [ColumnSettings("Miejsce wyrobów w składzie i informacja o ich przemieszczaniu wewnątrz składu", ReadOnly: true)]
        public string MiejsceWyrobowWSkladzie { get; set; }

        [ColumnSettings("Dane z ADT", ReadOnly: true)]
        public string DaneZADT { get; set; }

        /// <summary>
        /// Suspended excise, charged excise, fuel charge and movement guarantees are money values,
        /// all flagged with Podsumowanie.
        /// </summary>
        [ColumnSettings("Wartość podatku akcyzowego naliczonego, którego pobór jest zawieszony", ReadOnly: true, Podsumowanie = true)]
        public string WartPodAkcyzowegoZawieszonego { get; set; }

        [ColumnSettings("Wartość podatku akcyzowego naliczonego", ReadOnly: true, Podsumowanie = true)]
        public string WartPodAkcyzowegoNaliczonego { get; set; }

        [ColumnSettings("Wartość opłaty paliwowej naliczonej", ReadOnly: true, Podsumowanie = true)]
        public string WartOplPaliwowejNaliczonej { get; set; }

        [ColumnSettings("Wartość zabezpieczeń przy przemieszczeniu", ReadOnly: true, Podsumowanie = true)]
        public string WartZabezpPrzyPrzemieszczeniu { get; set; }

        [ColumnSettings("Data złożenia dokumentacji podatkowej", ReadOnly: true, Filtrowanie = true)]
        public string DataZlozDokumPodatkowej { get; set; }

        [ColumnSettings("Dane identyfikacyjne odbiorcy", ReadOnly: true)]
        public string DaneIdentyfikacyjneOdbiorcy { get; set; }

        /// <summary>
        /// The SAD customs document number, kept as free text.
        /// </summary>
        [ColumnSettings("Nr SAD", ReadOnly: true)]
        public string NrSAD { get; set; }

        /// <summary>
        /// Free-text remarks; the label lists the document, tank and wagon numbers expected here.
        /// </summary>
        [ColumnSettings("Uwagi Pzt, Wzt, Nr cysterny, Nr wagonu", ReadOnly: true)]
        public string Uwagi { get; set; }
    }
}
