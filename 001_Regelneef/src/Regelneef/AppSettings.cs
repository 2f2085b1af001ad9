using RegelneefShared;
using SoltaZa;
using WelveVio;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Provides access to runtime application settings by reading them from a
    /// repository and persisting changes back when the underlying model is
    /// modified.
    /// </summary>
    public class AppSettings
    {
     
        private IDiversenRepo repo;
        private SettingsModel? settings;
        private LicCheckInfoModel? lic;


        public AppSettings()
        {
            // Runs synchronously in the constructor, so creating AppSettings blocks the calling
            // thread until both repo calls return.
            repo = AppRoot.Get<IDiversenRepo>();
            // load repo synchronously 
            settings = AsyncHelpers.RunSync(() => repo.GetSettingsItem());

            // A null result leaves Settings null with no change tracking; callers must check
            // Settings for null.
            if (settings != null)
            {
                settings.ChangedProperties = new();
                 settings.PropertyChanged += PropertyChanged;
               
            }
            else
            {
                MessageBox.Show("Some files could bot be loaded.");
            }

            // Loaded even when settings failed, so Lic is independent of Settings.
            lic = AsyncHelpers.RunSync(() => repo.GetLicCheckInfo());
        }

        /// <summary>
        /// Gets the settings model containing the configured options.
        /// </summary>
        public SettingsModel? Settings
        {
            get
            {
                return settings;
            }
        }

        public LicCheckInfoModel? Lic
        {
            get { return lic; }
        }

        private async void PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Same per-change save pattern as UserSettings: add the changed name, send the update,
            // then clear the list.
            settings.ChangedProperties.Add(e.PropertyName);
            await repo.UpdateSettings(settings);
            settings.ChangedProperties.Clear();
        }
    }
}
