/*
 * Ties the generic register view model to RegisterTemplateTest entries; its only type-specific
 * step is choosing which DbSet the base class works on.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Database;
using Microsoft.EntityFrameworkCore;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
    public class TemplateTestViewModel : MainViewModel<RegisterTemplateTest>
    {
        public TemplateTestViewModel(int id, ObiektSterEwidencje config, SettingsContext settings) : base(id, config, settings)
        { }

        /// <summary>
        /// Returns the inherited Context's TemplateTests set, whose plural name differs from the
        /// other template sets; its element type must match RegisterTemplateTest.
        /// </summary>
        protected override DbSet<RegisterTemplateTest> GetDataModel()
        {
            return Context.TemplateTests;
        }
    }
}
