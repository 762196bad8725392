/*
 * Lists fourteen register templates. Each member's Display attribute holds a numbered short label
 * and a long descriptive title, and EnumExtensions.GetShortName and GetName read them. A missing
 * attribute would make both methods return an empty string.
 */
using System.ComponentModel.DataAnnotations;

namespace EwidencjeNET.Models.Templates
{
    /// <summary>
    /// Names of register templates
    /// </summary>
    public enum RegisterTemplatesEnum
    {
        /// <summary>
        /// Name of Template N1
        /// </summary>
        [Display(ShortName = "Wzór 1", Name = "Ewidencja wydań gazu ze składu podatkowego")]
        template1,
        /// <summary>
        /// Underlying values start at 0, so template1 is 0 and template14 is 13. Any stored number
        /// is one lower than the label's number.
        /// </summary>
        [Display(ShortName = "Wzór 2", Name = "Ewidencja wyrobów akcyzowych zwolnionych od akcyzy ze względu na przeznaczenie")]
        template2,
        [Display(ShortName = "Wzór 3", Name = "Ewidencja wyrobów akcyzowych wysyłanych z zastosowaniem procedury zawieszenia poboru akcyzy z miejsca importu przez zarejestrowanego wysyłającego")]
        template3,
        [Display(ShortName = "Wzór 4", Name = "Ewidencji wyrobów gazowych sprzedanych przez pośredniczący podmiot gazowy na terytorium kraju finalnemu nabywcy gazowemu")]
        template4,
        [Display(ShortName = "Wzór 5", Name = "Ewidencji wyrobów gazowych używanych przez pośredniczący podmiot gazowy")]
        template5,
        [Display(ShortName = "Wzór 6", Name = "Ewidencja obrotu wyrobami akcyzowymi nabywanymi wewnątrzwspólnotowo")]
        template6,
        [Display(ShortName = "Wzór 7", Name = "Ewidencja składu podatkowego dla gazu LPG o kodach CN2711")]
        template7,
        /// <summary>
        /// Templates 8, 13 and 14 have similar long titles, but their ShortName numbers differ.
        /// </summary>
        [Display(ShortName = "Wzór 8", Name = "Ewidencja ilościowa energii elektrycznej CN2716 00 00")]
        template8,
        [Display(ShortName = "Wzór 9", Name = "Ewidencja gazu ziemnego nabytego i zużytego na własne potrzeby")]
        template9,
        [Display(ShortName = "Wzór 10", Name = "Ewidencja gazu ziemnego sprzedanego na terytorium kraju")]
        template10,
        [Display(ShortName = "Wzór 11", Name = "Ewidencja produkcji wyrobów akcyzowych")]
        template11,
        [Display(ShortName = "Wzór 12", Name = "Ewidencja sprzedaży produktu z zapłaconą akcyzą")]
        template12,
        [Display(ShortName = "Wzór 13", Name = "Ewidencja ilościowa energii elektrycznej")]
        template13,
        /// <summary>
        /// Appending a member after template14 gives it value 14. Inserting one earlier shifts
        /// every later value and changes what stored numbers map to.
        /// </summary>
        [Display(ShortName = "Wzór 14", Name = "Ewidencja ilościowa energii elektrycznej CN2716 00 00 - skrócona")]
        template14

    }
}
