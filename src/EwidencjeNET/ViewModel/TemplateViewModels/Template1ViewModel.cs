/*
 * Ties the generic register view model to RegisterTemplate1 entries; its only type-specific step
 * is choosing which DbSet the base class works on.
 */
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Templates;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template1ViewModel : MainViewModel<RegisterTemplate1>
    {
        public Template1ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings) : base(id, config, settings)
        { }

        /// <summary>
        /// Returns the inherited Context's Template1 set, which maps to the EWIDENCJEUD557_WZ1
        /// table.
        /// </summary>
        protected override DbSet<RegisterTemplate1> GetDataModel()
        {
            return Context.Template1;
        }
    }
}
