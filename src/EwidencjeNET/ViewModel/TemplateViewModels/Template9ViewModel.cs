/*
 * Fixes the shared register view model to RegisterTemplate9 rows, with the constructor forwarding
 * its arguments unchanged.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template9ViewModel : MainViewModel<RegisterTemplate9>
    {
        public Template9ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate9> GetDataModel()
        { 
            // Taken from the Context that Refresh creates just before this call.
            return Context.Template9; 
        }
    }
}
