/*
 * Specialises the generic register view model for RegisterTemplate12 rows, forwarding the
 * constructor's arguments unchanged to the base.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template12ViewModel : MainViewModel<RegisterTemplate12>
    {
        public Template12ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate12> GetDataModel()
        {
            // Read from the current Context, which Refresh renews before calling this.
            return Context.Template12;
        }
    }
}
