/*
 * Drives one test session. It starts a store service in this process, launches a device with its
 * own temporary data folder, and feeds the device text commands, keeping the latest rendered
 * screen as a string. Tests can also reach the service directly over HTTP to change or read its
 * state. Disposal stops the service.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Platform;
using ValteVo.SOLMEMEX.Features.Services;

namespace ValteVo.SOLMEMEX.Tests
{
    /// <summary>The device with a fresh data folder, against a fresh store service.</summary>
    public class Phone : IDisposable
    {
        public const string TeamId = "6f1c2a4e-8b3d-4c5e-9a7f-1d2e3f405162";
        /// <summary>
        /// Static, so every Phone shares one client instead of creating a new one per instance.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();

        public Phone()
        {
            // The service starts first, so VALTEVO_API_URL already holds its address when the
            // device launches.
            Service = Tests.Service.Start();
            // A new GUID folder for each Phone means no saved settings carry over from another
            // test.
            Device = new Device.Device(Path.Combine(Path.GetTempPath(), "solmemex-" + Guid.NewGuid()));
            Screen = Device.Launch();
        }

        public WebApplication Service { get; }
        public Device.Device Device { get; }
        public string Screen { get; private set; }
        /// <summary>
        /// Resolved from the container on each access, so it always gives whatever the running app
        /// registered; tests read and seed saved values through it.
        /// </summary>
        public IUserSettings Settings { get { return Mvx.Resolve<IUserSettings>(); } }

        public string Do(params string[] commands)
        {
            // Commands run in order, and only the screen after the last one is kept.
            foreach (var command in commands)
                Screen = Device.Command(command);
            return Screen;
        }

        /// <summary>Logs in with the code, as a user types it.</summary>
        public string OnScreenList()
        {
            return Do("type store_code_input ab12");
        }

        public string NowPlaying(string screenId)
        {
            // Reads the screen list for code ab12 straight from the service and returns the
            // now_playing value of the screen with the given id; First throws if no screen has
            // that id.
            var team = JsonNode.Parse(Http.GetStringAsync(Service.Urls.First() + "/ab12/screens").Result);
            return (string)team["screens"].AsArray().First(s => (string)s["id"] == screenId)["now_playing"];
        }

        public int Send(HttpMethod method, string path, string json)
        {
            var request = new HttpRequestMessage(method, Service.Urls.First() + path) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
            // SendAsync does not throw on error statuses, so refusals such as 4xx come back as
            // their number.
            return (int)Http.SendAsync(request).Result.StatusCode;
        }

        public void Dispose()
        {
            Service.StopAsync().Wait();
        }
    }
}
