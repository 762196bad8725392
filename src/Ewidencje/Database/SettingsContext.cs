/*
 * Keeps per-user interface settings, such as window sizes, data grid columns, page counts and the
 * last save folder, in one SettingsContainer row found by the context's user name. The row is
 * loaded on first use and cached for the context's lifetime; if none exists, a new unsaved
 * container is built. All getters and setters work on that cached object's dictionaries, and
 * nothing reaches the database until SaveSettingsContainer is called.
 */
using EwidencjeNET.Models.FromDelphi;
using EwidencjeNET.Models.Settings;
using System;
using System.Linq;
using System.Windows;
using EwidencjeNET.Extensions;
using Microsoft.EntityFrameworkCore;

namespace Ewidencje.Database
{
    public class SettingsContext: BaseContext
    {
        private SettingsContainer _settings;

        public virtual DbSet<SettingsContainer> SettingsContainers { get; set; }

        public SettingsContext() : base() { }
        public SettingsContext(ObiektSterEwidencje config) : base(config) { }

        private SettingsContainer Settings
        {
            get
            {
                // Loaded once per context instance; later database changes made by other contexts
                // are not seen through this cache.
                if (_settings == null)
                {
                    _settings = SettingsContainers.Where(x => x.UserName == UserName)
                                                   .FirstOrDefault();
                    if (_settings == null)
                    {
                        _settings = new SettingsContainer();
                        _settings.UserName = UserName;
                    }
                }
                return _settings;
            }
        }
        public WindowSizeSetting GetWindowSizeSettings(Type type)
        {
            WindowSizeSetting result;
            // Keys are the full type name from Type.ToString; an unknown type gives null rather
            // than a default.
            if (Settings.WindowSizeSettingsDict.TryGetValue(type.ToString(), out result))
                return result;
            else
                return null;
        }

        public String RecentSaveDirectory
        {
            get
            {
                return Settings.RecentSaveDirectory;
            }
            set
            {
                Settings.RecentSaveDirectory = value;
            }
        }

        public void SetWindowSizeSettings(Type type, Window window)
        {
            WindowSizeSetting result = new WindowSizeSetting();
            result.SaveWindow(window);

            // Overwrites an existing key or adds it; only the in-memory container changes here.
            if (Settings.WindowSizeSettingsDict.ContainsKey(type.ToString()))
                Settings.WindowSizeSettingsDict[type.ToString()] = result;
            else
                Settings.WindowSizeSettingsDict.Add(type.ToString(), result);
        }

        public RegisterColumnsSettings GetColumnsSettings(Type windowType, Type itemType, string dataGridName)
        {
            // The parts are joined without a separator: for window type A.Win, item type A.Item
            // and grid list1 the key is A.WinA.Itemlist1.
            var settingsKey = windowType.ToString() + itemType.ToString() + dataGridName;

            RegisterColumnsSettings result;

            if (Settings.RegisterColumnsSettingsDict.TryGetValue(settingsKey, out result))
                return result;
            else
                return null;

        }
        public void SetColumnsSettings(Type windowType, Type itemType, string dataGridName, RegisterColumnsSettings registerColumnsSettings)
        {
            var settingsKey = windowType.ToString() + itemType.ToString() + dataGridName;

            if (Settings.RegisterColumnsSettingsDict.ContainsKey(settingsKey))
                Settings.RegisterColumnsSettingsDict[settingsKey] = registerColumnsSettings;
            else
                Settings.RegisterColumnsSettingsDict.Add(settingsKey, registerColumnsSettings);
        }

        public int GetNumOfPages(Type registerType)
        {
            int result;
            if (Settings.NumOfPagesInRegisterDict.TryGetValue(registerType.ToString(), out result))
                return result;
            else
                return 2;
        }
        public void SetNumOfPages(Type registerType, int numOfPages)
        {
            if (Settings.NumOfPagesInRegisterDict.ContainsKey(registerType.ToString()))
                Settings.NumOfPagesInRegisterDict[registerType.ToString()] = numOfPages;
            else
                Settings.NumOfPagesInRegisterDict.Add(registerType.ToString(), numOfPages);
        }

        public void SaveSettingsContainer()
        {
            // Queries the stored row again to choose between insert and update.
            var existing = SettingsContainers.Where(x => x.UserName == UserName).FirstOrDefault();
            if (existing == null)
                SettingsContainers.Add(Settings);
            else
            {
                SettingsContainers.Find(existing.ID);
                // Copies the cached container's values onto the tracked row, which SaveChanges
                // then writes.
                this.Entry(existing).CurrentValues.SetValues(Settings);
            }
            this.SaveChanges();
        }
    }
}
