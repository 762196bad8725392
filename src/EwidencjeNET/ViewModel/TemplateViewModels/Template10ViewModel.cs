/*
 * Gives the generic register view model its row type, RegisterTemplate10; the constructor passes
 * every argument to the base unchanged.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template10ViewModel : MainViewModel<RegisterTemplate10>
    {
        public Template10ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate10> GetDataModel()
        {
            // Read from the current Context, which Refresh replaces before each call.
            return Context.Template10;
        }
    }
}
