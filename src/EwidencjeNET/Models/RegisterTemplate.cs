using Ewidencje.Extensions;
using EwidencjeNET.Extensions;
using EwidencjeNET.Models.Templates;

namespace EwidencjeNET.Models
{
    /// <summary>
    /// Opis dostępnego szablonu ewidencji.
    /// </summary>
    public class RegisterTemplate
    {
        /// <summary>
        /// Krótka nazwa szablonu.
        /// </summary>
        [ColumnSettings("Krótka nazwa", true)]
        public string ShortTemplateName { get; }

        /// <summary>
        /// Oficjalna nazwa szablonu.
        /// </summary>
        [ColumnSettings("Nazwa oficjalna", true)]
        public string OfficialTemplateName { get; }

        /// <summary>
        /// Szablon.
        /// </summary>
        [ColumnSettings()]
        public RegisterTemplatesEnum Template { get; set; }

        /// <summary>
        /// Both names are derived from the enum once here and are read-only afterwards, so changing
        /// Template later does not update them.
        /// </summary>
        public RegisterTemplate(RegisterTemplatesEnum template)
        {
            Template = template;
            OfficialTemplateName = EnumExtensions.GetName(template);
            ShortTemplateName = EnumExtensions.GetShortName(template);
        }
    }
}
