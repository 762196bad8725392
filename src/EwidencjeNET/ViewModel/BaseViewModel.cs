/*
 * Base for view models that share a template-database context built from the configuration object,
 * a settings store, and a close request that a view can subscribe to.
 */
using Ewidencje.Database;
using EwidencjeNET.Classess;
using EwidencjeNET.Models.FromDelphi;
using GalaSoft.MvvmLight;
using System;

namespace EwidencjeNET.ViewModel
{
    public class BaseViewModel : ViewModelBase, ICloseable
    {
        #region Fields

        /// <summary>
        /// Replaced, not reused, by each CreateNewContext call.
        /// </summary>
        protected TemplatesContext Context;
        protected readonly ObiektSterEwidencje Config;
        public readonly SettingsContext Settings;

        #endregion Fields

        #region Events

        public event EventHandler CloseRequest;

        #endregion Events

        #region Constructors

        public BaseViewModel(ObiektSterEwidencje config, SettingsContext settings)
        {
            Config = config;
            Settings = settings;
        }

        #endregion Constructors

        #region Methods

        protected void CreateNewContext()
        {
            Context = this.GetNewContext();
        }

        /// <summary>
        /// Returns a fresh context on each call without storing it, unlike CreateNewContext.
        /// </summary>
        protected TemplatesContext GetNewContext()
        {
            return new TemplatesContext(Config);
        }

        /// <summary>
        /// Does nothing when no view has subscribed.
        /// </summary>
        protected void RaiseCloseRequest() => CloseRequest?.Invoke(this, EventArgs.Empty);

        #endregion Methods
    }
}
