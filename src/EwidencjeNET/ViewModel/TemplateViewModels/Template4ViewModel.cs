/*
 * Gives the shared register view model its row type, RegisterTemplate4, passing the constructor's
 * arguments on to the base.
 */
using EwidencjeNET.Models.Templates;
using EwidencjeNET.Models.FromDelphi;
using Ewidencje.Models;
using Microsoft.EntityFrameworkCore;
using Ewidencje.Database;

namespace EwidencjeNET.ViewModel.TemplateViewModels
{
	public class Template4ViewModel : MainViewModel<RegisterTemplate4>
	{
		public Template4ViewModel(int id, ObiektSterEwidencje config, SettingsContext settings) 
			: base(id, config, settings)
		{
		}

		protected override DbSet<RegisterTemplate4> GetDataModel()
		{
			// Taken from the Context that Refresh has just created.
			return Context.Template4;
		}
	}
}
