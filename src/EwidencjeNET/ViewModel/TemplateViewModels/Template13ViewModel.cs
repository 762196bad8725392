/*
 * Sets RegisterTemplate13 as the row type of the generic register view model; the constructor
 * passes its arguments on unchanged.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template13ViewModel : MainViewModel<RegisterTemplate13>
    {
        public Template13ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate13> GetDataModel()
        {
            // Uses the Context that Refresh has just replaced, so it must not be cached.
            return Context.Template13;
        }
    }
}
