/*
 * Carries the store into SelectScreenViewModel as a single JSON string. An item built with the
 * parameterless constructor leaves Store null, which makes SelectScreenViewModel.Init refresh from
 * the API instead of deserializing.
 */
using Newtonsoft.Json;
using ValteVo.SOLMEMEX.Shared.Models;

namespace ValteVo.SOLMEMEX.ViewModels.NavigationItems
{
    public class SelectScreenViewModelNavigationItem
    {
        public SelectScreenViewModelNavigationItem()
        {
            //Constructor required because initing with NavigationItem is done through reflection
        }

        private SelectScreenViewModelNavigationItem(string store)
        {
            Store = store;
        }

        public string Store { get; set; }
        
        public static SelectScreenViewModelNavigationItem CreateNavigationItem(SCStore store)
        {
            return new SelectScreenViewModelNavigationItem(JsonConvert.SerializeObject(store));
        }

        public SCStore GetStore()
        {
            return JsonConvert.DeserializeObject<SCStore>(Store);
        }
    }
}
