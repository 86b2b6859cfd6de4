/*
 * Integration tests that call the store service through the app's API wrapper and check store
 * lookups, an unknown store code, and a screen takeover with its removal. xUnit builds a new
 * instance for every test, so the constructor turns the device network on and calls Service.Start
 * before each test.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ValteVo.SOLMEMEX.Android.APIs;
using ValteVo.SOLMEMEX.Features.Services;
using Xunit;

namespace ValteVo.SOLMEMEX.Tests
{
    public class ApiTests
    {
        /// <summary>
        /// This must equal the team_id on the screens of store AB12, because the takeover calls
        /// pick the team whose screens carry this id.
        /// </summary>
        static readonly Guid TeamId = Guid.Parse("6f1c2a4e-8b3d-4c5e-9a7f-1d2e3f405162");
        readonly ValteVoApiServices _services = new ValteVoApiServices(new ValteVoApi());

        public ApiTests()
        {
            // OkHttp goes through the device's network, which a device test may have left off.
            global::Android.App.AndroidSystem.NetworkConnected = true;
            Service.Start();
        }

        [Fact]
        public async Task StoreCodeGivesTheTeamWithScreensAndApps()
        {
            var store = await _services.GetStoreData("AB12");

            Assert.Equal("AB12", store.StoreCode);
            Assert.Equal(new[] { "Entrance", "Checkout", "Back room" }, store.Team.Screens.Select(s => s.Name));
            Assert.Equal(TeamId, store.Team.Screens[0].TeamId);
            Assert.Equal(7, store.Team.Apps.Count);
        }

        [Fact]
        public async Task UnknownStoreCodeThrows()
        {
            var error = await Assert.ThrowsAsync<Exception>(() => _services.GetStoreData("ZZ99"));

            Assert.Equal("Invalid store code", error.Message);
        }

        [Fact]
        public async Task TakeoverOfAKnownScreenAndItsRemovalSucceed()
        {
            // The 60-second duration outlasts the test, so the takeover ends only through the
            // removal call below.
            Assert.True(await _services.SetScreenTakeover(TeamId, "scr-checkout", "https://content.example/regions", 60000));
            Assert.Equal("Regions", (await _services.GetStoreData("AB12")).Team.Screens[1].NowPlaying);

            Assert.True(await _services.RemoveScreenTakeover(TeamId, "scr-checkout"));
            // Removing the takeover puts back the text the screen showed before it. The second
            // removal finds no running takeover on that screen and gives false.
            Assert.Equal("Offers of the week", (await _services.GetStoreData("AB12")).Team.Screens[1].NowPlaying);
            Assert.False(await _services.RemoveScreenTakeover(TeamId, "scr-checkout"));
        }

        [Fact]
        public async Task TakeoverOfAnUnknownScreenFails()
        {
            // The team has no screen with the id scr-roof, so the service answers not found and
            // the call gives false.
            Assert.False(await _services.SetScreenTakeover(TeamId, "scr-roof", "https://content.example/regions", 60000));
        }
    }
}
