using Newtonsoft.Json;
using RegelneefShared;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Regelneef
{
    /// <summary>
    /// Service that retrieves, persists and exposes user-specific settings
    /// such as preferences stored as JSON.
    /// </summary>
    public class UserSettings
    {
        private IUserRepo repo;
        private UserPreferences? preferences;
        private UserModel? model;
        private Task saving = Task.CompletedTask;

        public UserPreferences? Preferences
        {
            get { return preferences; }
        }


        public UserSettings()
        {
            repo = AppRoot.Get<IUserRepo>();
        }

        /// <summary>
        /// Initializes preferences for the specified user.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <returns>Task representing the asynchronous operation.</returns>
        public async Task Init(int userId)
        {
            model = await repo.GetItem(userId);
            // A fresh list per load; PropertyChanged uses it to tell the repo which fields
            // changed.
            model.ChangedProperties = new();
            model.PropertyChanged += PropertyChanged;
            // Deserializing a null or empty us_preferences yields null Preferences, so callers
            // must handle null.
            preferences = string.IsNullOrEmpty(model.us_preferences)
                ? null
                : JsonConvert.DeserializeObject<UserPreferences>(model.us_preferences);
        }

        /// <summary>
        /// Serializes and stores preferences back to the repository.
        /// </summary>
        /// <returns>Task representing the asynchronous operation.</returns>
        public async Task SavePreferences()
        {
            // if json has changed, save it.
            string newPref = JsonConvert.SerializeObject(preferences);

            // Compares serialized JSON, so only a textual change triggers the assignment; a null
            // us_preferences counts as changed.
            if (!string.Equals(model.us_preferences, newPref))
            {
                // This assignment raises PropertyChanged, and the handler persists it through
                // repo.Update.
                model.us_preferences = newPref;
               
                // Callers continue once that update has finished, and its errors reach them.
                await saving;
            }
        }

        public UserModel? Model
        {
            get
            {
                return model;
            }
        }

        private async void PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Each change is saved on its own: add the name, update, then clear. Changes that
            // overlap during the await share one list and can be cleared together.
            model.ChangedProperties.Add(e.PropertyName);
            await (saving = repo.Update(model));
            model.ChangedProperties.Clear();
        }

    }
}
