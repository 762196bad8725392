/*
 * Specialises the generic register view model for RegisterTemplate6 rows; the constructor only
 * forwards its arguments.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template6ViewModel : MainViewModel<RegisterTemplate6>
    {
        public Template6ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate6> GetDataModel()
        {
            // Read from the current Context, which Refresh replaces before each call.
            return Context.Template6;
        }
    }
}
