/*
 * Binds the shared register view model to RegisterTemplate11 rows; all behaviour comes from the
 * base, which receives the constructor's arguments unchanged.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template11ViewModel : MainViewModel<RegisterTemplate11>
    {
        public Template11ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate11> GetDataModel()
        {
            // Taken from whichever Context Refresh has just created.
            return Context.Template11;
        }
    }
}
