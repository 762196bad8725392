/*
 * Binds the generic register view model to RegisterTemplate8 rows; everything else is inherited
 * from the base.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class Template8ViewModel : MainViewModel<RegisterTemplate8>
    {
        public Template8ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings)
            : base(id, config, settings)
        {
        }

        protected override DbSet<RegisterTemplate8> GetDataModel()
        {
            // Read from the current Context, which Refresh renews before calling this.
            return Context.Template8;
        }
    }
}
