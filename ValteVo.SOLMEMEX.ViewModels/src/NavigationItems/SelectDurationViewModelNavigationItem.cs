/*
 * Carries the store, the chosen screen and the chosen app into the duration page as three JSON
 * strings. This is the same scheme as the app page's item, with one more field. The navigation
 * layer fills the public properties through the parameterless constructor. Each getter
 * deserializes its own string, so a caller that needs only the app never parses the store.
 * Repeated calls return separate objects.
 */
using Newtonsoft.Json;
using ValteVo.SOLMEMEX.Shared.Models;

namespace ValteVo.SOLMEMEX.ViewModels.NavigationItems
{
    public class SelectDurationViewModelNavigationItem
    {
        public SelectDurationViewModelNavigationItem()
        {
            //Constructor required because initing with NavigationItem is done through reflection
        }

        private SelectDurationViewModelNavigationItem(string store, string selectedScreen, string selectedApp)
        {
            Store = store;
            SelectedScreen = selectedScreen;
            SelectedApp = selectedApp;
        }

        public string Store { get; set; }
        public string SelectedScreen { get; set; }
        public string SelectedApp { get; set; }
        
        /// <summary>
        /// The three models are serialized independently, so shared objects between them, such as a
        /// screen also held in the store's team, come back as separate copies.
        /// </summary>
        public static SelectDurationViewModelNavigationItem CreateNavigationItem(SCStore store, SCScreen selectedScreen, SCApp selectedApp)
        {
            string storeString = JsonConvert.SerializeObject(store);
            string selectedScreenString = JsonConvert.SerializeObject(selectedScreen);
            string selectedAppString = JsonConvert.SerializeObject(selectedApp);
            return new SelectDurationViewModelNavigationItem(storeString, selectedScreenString, selectedAppString);
        }

        public SCStore GetStore()
        {
            return JsonConvert.DeserializeObject<SCStore>(Store);
        }

        public SCScreen GetSelectedScreen()
        {
            return JsonConvert.DeserializeObject<SCScreen>(SelectedScreen);
        }

        /// <summary>
        /// Throws if SelectedApp was left null, since Json.NET cannot deserialize a null string.
        /// </summary>
        public SCApp GetSelectedApp()
        {
            return JsonConvert.DeserializeObject<SCApp>(SelectedApp);
        }
    }
}
