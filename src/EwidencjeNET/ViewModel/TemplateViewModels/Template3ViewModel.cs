/*
 * Ties the generic register view model to RegisterTemplate3 entries; its only type-specific step
 * is choosing which DbSet the base class works on.
 */
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template3ViewModel : MainViewModel<RegisterTemplate3>
    {
        public Template3ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings) : base(id, config, settings)
        { }

        /// <summary>
        /// Returns the inherited Context's Template3 set, which maps to the EWIDENCJEUD557_WZ3
        /// table.
        /// </summary>
        protected override DbSet<RegisterTemplate3> GetDataModel()
        {
            return Context.Template3;
        }
    }
}
