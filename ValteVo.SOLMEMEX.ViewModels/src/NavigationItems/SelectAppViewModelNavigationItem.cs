/*
 * Carries the store and the chosen screen into SelectAppViewModel as JSON strings. The public
 * string properties and the parameterless constructor let the navigation layer rebuild the item by
 * reflection. CreateNavigationItem serializes the models with Json.NET. Each Get method
 * deserializes a new object on every call, so edits to a returned object are not written back to
 * the item.
 */
using Newtonsoft.Json;
using ValteVo.SOLMEMEX.Shared.Models;

namespace ValteVo.SOLMEMEX.ViewModels.NavigationItems
{
    public class SelectAppViewModelNavigationItem
    {
        public SelectAppViewModelNavigationItem()
        {
            //Constructor required because initing with NavigationItem is done through reflection
        }

        private SelectAppViewModelNavigationItem(string store, string selectedScreen)
        {
            Store = store;
            SelectedScreen = selectedScreen;
        }

        public string Store { get; set; }
        public string SelectedScreen { get; set; }
        
        /// <summary>
        /// A null model serializes to the text "null", which GetStore or GetSelectedScreen turns
        /// back into null.
        /// </summary>
        public static SelectAppViewModelNavigationItem CreateNavigationItem(SCStore store, SCScreen selectedScreen)
        {
            string storeString = JsonConvert.SerializeObject(store);
            string selectedScreenString = JsonConvert.SerializeObject(selectedScreen);
            return new SelectAppViewModelNavigationItem(storeString, selectedScreenString);
        }

        public SCStore GetStore()
        {
            return JsonConvert.DeserializeObject<SCStore>(Store);
        }

        public SCScreen GetSelectedScreen()
        {
            return JsonConvert.DeserializeObject<SCScreen>(SelectedScreen);
        }
    }
}
