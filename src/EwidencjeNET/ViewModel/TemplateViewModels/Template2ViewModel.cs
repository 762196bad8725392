/*
 * Ties the generic register view model to RegisterTemplate2 entries; its only type-specific step
 * is choosing which DbSet the base class works on.
 */
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template2ViewModel : MainViewModel<RegisterTemplate2>
    {
        public Template2ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings) : base(id, config, settings)
        { }

        /// <summary>
        /// Returns the inherited Context's Template2 set; its element type must match the generic
        /// argument RegisterTemplate2.
        /// </summary>
        protected override DbSet<RegisterTemplate2> GetDataModel()
        {
            return Context.Template2;
        }
    }
}
