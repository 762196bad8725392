/*
 * Fixes the generic register view model to RegisterTemplate14 rows; loading, saving and reports
 * all come from the base class.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template14ViewModel : MainViewModel<RegisterTemplate14>
    {
        public Template14ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate14> GetDataModel()
        {
            // Read from the current Context, created anew by each Refresh.
            return Context.Template14;
        }
    }
}
