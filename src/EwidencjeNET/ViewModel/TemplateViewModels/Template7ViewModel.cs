/*
 * Sets RegisterTemplate7 as the row type of the generic register view model, passing constructor
 * arguments on unchanged.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template7ViewModel : MainViewModel<RegisterTemplate7>
    {
        public Template7ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate7> GetDataModel()
        {
            // Uses whichever Context Refresh has just created for the reload.
            return Context.Template7;
        }
    }
}
