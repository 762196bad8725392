/*
 * Maps each RegisterTemplatesEnum value from template1 to template14 to three things: a template
 * descriptor list, the view model that edits a register, and a check for stored entries. The three
 * methods are independent and keep no state. Both switches are keyed on UserRegister.Template and
 * the list follows enum order, so the matching branches must be kept in step. Adding a template
 * means adding a case to both switches and an entry to the list, or the new value falls through to
 * null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ewidencje.Database;
using GalaSoft.MvvmLight.Messaging;
using EwidencjeNET.ViewModel;
using EwidencjeNET.ViewModel.TemplateViewModels;
using EwidencjeNET.Models.FromDelphi;

namespace EwidencjeNET.Models.Templates
{
    public static class TemplatePreparer
    {
        /// <summary>
        /// Returns a new list on every call, one descriptor per template in enum order from
        /// template1 to template14, so callers can modify it without affecting later calls.
        /// </summary>
        public static List<RegisterTemplate> GetTemplates()
        {
            List<RegisterTemplate> templates = new List<RegisterTemplate>()
            {
                new RegisterTemplate(RegisterTemplatesEnum.template1),
                new RegisterTemplate(RegisterTemplatesEnum.template2),
                new RegisterTemplate(RegisterTemplatesEnum.template3),
                new RegisterTemplate(RegisterTemplatesEnum.template4),
                new RegisterTemplate(RegisterTemplatesEnum.template5),
                new RegisterTemplate(RegisterTemplatesEnum.template6),
                new RegisterTemplate(RegisterTemplatesEnum.template7),
                new RegisterTemplate(RegisterTemplatesEnum.template8),
                new RegisterTemplate(RegisterTemplatesEnum.template9),
                new RegisterTemplate(RegisterTemplatesEnum.template10),
                new RegisterTemplate(RegisterTemplatesEnum.template11),
                new RegisterTemplate(RegisterTemplatesEnum.template12),
                new RegisterTemplate(RegisterTemplatesEnum.template13),
                new RegisterTemplate(RegisterTemplatesEnum.template14)
            };
            return templates;
        }

        /// <summary>
        /// Picks the view model class from the register's template and passes it the register's ID,
        /// so the view model works on that register only, plus the shared config and settings
        /// objects. For example, a register with Template template2 and ID 7 yields new
        /// Template2ViewModel(7, config, settings).
        /// </summary>
        public static BaseViewModel GetViewModel(UserRegister userRegister, ObiektSterEwidencje config, SettingsContext settings)
        {
            // Stays null when no case matches, so callers must handle a null result for an enum
            // value outside template1 to template14.
            BaseViewModel viewModel = null;
            // Only Template and ID are read from the register; its other members are not used.
            switch (userRegister.Template)
            {
                case RegisterTemplatesEnum.template1:
                    viewModel = new Template1ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template2:
                    viewModel = new Template2ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template3:
                    viewModel = new Template3ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template4:
                    viewModel = new Template4ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template5:
                    viewModel = new Template5ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template6:
                    viewModel = new Template6ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template7:
                    viewModel = new Template7ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template8:
                    viewModel = new Template8ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template9:
                    viewModel = new Template9ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template10:
                    viewModel = new Template10ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template11:
                    viewModel = new Template11ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template12:
                    viewModel = new Template12ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template13:
                    viewModel = new Template13ViewModel(userRegister.ID, config, settings);
                    break;
                case RegisterTemplatesEnum.template14:
                    viewModel = new Template14ViewModel(userRegister.ID, config, settings);
                    break;
                default:
                    break;
            }
            return viewModel;
        }

        /// <summary>
        /// Reports whether any row in the template's set belongs to the register, by filtering on
        /// IDEwidencji equal to the register ID and comparing the count with zero. With ID 7 and
        /// three matching rows the count is 3 and the result is true; with none it is false.
        /// </summary>
        public static bool RegisterHasEntries(TemplatesContext context, UserRegister userRegister)
        {
            // Each template has its own set on the context, so the branch chooses which set to
            // query; the filter and comparison are the same in every case.
            switch (userRegister.Template)
            {
                case RegisterTemplatesEnum.template1:
                    return context.Template1.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template2:
                    return context.Template2.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template3:
                    return context.Template3.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template4:
                    return context.Template4.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template5:
                    return context.Template5.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template6:
                    return context.Template6.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template7:
                    return context.Template7.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template8:
                    return context.Template8.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template9:
                    return context.Template9.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template10:
                    return context.Template10.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template11:
                    return context.Template11.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template12:
                    return context.Template12.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template13:
                    return context.Template13.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                case RegisterTemplatesEnum.template14:
                    return context.Template14.Where(x => x.IDEwidencji == userRegister.ID).Count() > 0;
                // A template value with no case reports no entries instead of throwing, so callers
                // cannot tell it apart from an empty register.
                default:
                    return false;
            }
        }
    }
}
