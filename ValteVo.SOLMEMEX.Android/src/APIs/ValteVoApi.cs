/*
 * Wraps the remote store API for the Android app over OkHttp, with one method per HTTP call. The
 * base URL comes from an environment variable and falls back to a built-in default when it is
 * unset. GetStoreData fetches and deserializes a team and throws on anything but 200. The two
 * takeover methods send a JSON body and report success as a bool instead of throwing.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Security;
using Newtonsoft.Json;
using ValteVo.SOLMEMEX.Shared.APIs;
using ValteVo.SOLMEMEX.Shared.Models;
using Square.OkHttp3;

namespace ValteVo.SOLMEMEX.Android.APIs
{
    public class ValteVoApi : IValteVoApi
    {
        /// <summary>
        /// This is an expression-bodied property, so the environment variable is read again on
        /// every request rather than cached.
        /// </summary>
        static string ValteVoAPIBaseUrl => Environment.GetEnvironmentVariable("VALTEVO_API_URL") ?? "https://api.example";
        const string ValteVoAPIGetStoreDataRequestPath = "/screens";
        const string ValteVoAPIRemoveScreenTakeoverRequestPath = "/takeover/remove";
        const string ValteVoAPISetScreenTakeoverRequestPath = "/takeover";

        const string RequestContentType = "application/json; charset=utf-8";

        public async Task<SCTeam> GetStoreData(string storeCode)
        {
            // This refreshes the device's security provider through Google Play services before
            // the HTTPS call, and it throws if that cannot be done.
            ProviderInstaller.InstallIfNeeded(Application.Context);

            OkHttpClient client = new OkHttpClient();

            Request request = new Request.Builder()
                .Url($"{ValteVoAPIBaseUrl}/{storeCode.ToLower()}{ValteVoAPIGetStoreDataRequestPath}")
                .Build();

            using (Response response = await client.NewCall(request).ExecuteAsync())
            {
                // Only 200 is accepted, so other 2xx codes also fall through to the exception
                // below once the response has been disposed.
                if (response.Code() == 200)
                {
                    string storeDataResponseBody = response.Body().String();

                    SCTeam team = JsonConvert.DeserializeObject<SCTeam>(storeDataResponseBody);

                    return team;
                }
            }

            throw new Exception("Call Failed, Invalid Store Code");
        }

        public async Task<bool> RemoveScreenTakeover(Guid teamId, string screenId)
        {
            OkHttpClient client = new OkHttpClient();

            SCRemoteApiTakeoverRemoveBody bodyObject = new SCRemoteApiTakeoverRemoveBody() { TeamId = teamId, ScreenId = screenId };
            // The body object is serialized to JSON and sent with the shared content type; appId
            // is not used here.
            RequestBody requestBody = RequestBody.Create(MediaType.Parse(RequestContentType), JsonConvert.SerializeObject(bodyObject));

            Request request = new Request.Builder()
              .Url($"{ValteVoAPIBaseUrl}{ValteVoAPIRemoveScreenTakeoverRequestPath}")
              .Delete(requestBody)
              .Build();

            using (Response response = await client.NewCall(request).ExecuteAsync())
            {
                // IsSuccessful is true for any 2xx code; exceptions raised by the call itself are
                // not caught here.
                return response.IsSuccessful;
            }
        }

        public async Task<bool> SetScreenTakeover(Guid teamId, string screenId, string appId, int duration)
        {
            OkHttpClient client = new OkHttpClient();

            // The app id is sent as ContentId, and duration is passed through unchanged.
            SCRemoteApiTakeoverBody bodyObject = new SCRemoteApiTakeoverBody() { TeamId = teamId, ScreenId = screenId, ContentId = appId, Duration = duration };
            RequestBody requestBody = RequestBody.Create(MediaType.Parse(RequestContentType), JsonConvert.SerializeObject(bodyObject));

            Request request = new Request.Builder()
              .Url($"{ValteVoAPIBaseUrl}{ValteVoAPISetScreenTakeoverRequestPath}")
              .Put(requestBody)
              .Build();

            using (Response response = await client.NewCall(request).ExecuteAsync())
            {
                return response.IsSuccessful;
            }
        }
    }
}
