/*
 * Ties the generic register view model to RegisterTemplate5 entries; its only type-specific step
 * is choosing which DbSet the base class works on.
 */
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template5ViewModel : MainViewModel<RegisterTemplate5>
    {
        public Template5ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings) : base(id, config, settings)
        { }

        /// <summary>
        /// Returns the inherited Context's Template5 set; its element type must match the generic
        /// argument RegisterTemplate5.
        /// </summary>
        protected override DbSet<RegisterTemplate5> GetDataModel()
        {
            return Context.Template5;
        }
    }
}
