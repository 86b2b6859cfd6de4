/*
 * Wraps IValteVoApi calls so that their exceptions are caught and passed to Log instead of
 * reaching callers. Each call is awaited inside a Task.Run task. The takeover methods turn any
 * exception into a false result. GetStoreData combines the fetched team with the requested code in
 * an SCStore, and replaces any failure with a single generic exception.
 */
using System;
using System.Threading.Tasks;
using ValteVo.SOLMEMEX.Shared.Models;
using ValteVo.SOLMEMEX.Shared.APIs;

namespace ValteVo.SOLMEMEX.Features.Services
{
    public interface IValteVoApiServices
    {
        Task<SCStore> GetStoreData(string storeCode);

        Task<bool> SetScreenTakeover(Guid teamId, string screenId, string appId, int duration);
        Task<bool> RemoveScreenTakeover(Guid teamId, string screenId);
    }


    public class ValteVoApiServices : IValteVoApiServices
    {
        private readonly IValteVoApi _valteVoApi;

        public ValteVoApiServices(IValteVoApi valteVoApi)
        {
            _valteVoApi = valteVoApi;
        }

        public async Task<SCStore> GetStoreData(string storeCode)
        {
            // Stays null unless the API call completes without throwing; the lambda inside
            // Task.Run is what assigns it.
            SCStore storeData = null;

            await Task.Run(async () =>
            {
                try
                {
                   SCTeam team = await _valteVoApi.GetStoreData(storeCode);
                   storeData = new SCStore() { StoreCode = storeCode, Team = team };
                }
                catch (Exception ex)
                {
                    Log("IValteVoApiServices.GetStoreData", ex);
                }

            });

            // Any failure inside the task ends here as one exception with a fixed message, so the
            // original exception does not reach the caller.
            if (storeData == null)
            {
                throw new Exception("Invalid store code");
            }

            return storeData;
        }

        

        public async Task<bool> SetScreenTakeover(Guid teamId, string screenId, string appId, int duration)
        {
            // False is returned both when the API reports failure and when the call throws, so
            // callers cannot tell the two apart.
            bool successfulCall = false;

            await Task.Run(async () =>
           {
               try
               {
                   
                   successfulCall = await _valteVoApi.SetScreenTakeover(teamId, screenId, appId, duration);

               }
               catch (Exception ex)
               {
                   Log("IValteVoApiServices.SetScreenTakeover", ex);
               }
           });

            return successfulCall;
        }

        public async Task<bool> RemoveScreenTakeover(Guid teamId, string screenId)
        {
            // As with SetScreenTakeover, an exception and a failed call both produce false.
            bool successfulCall = false;

            await Task.Run(async () =>
            {
                try
                {

                    successfulCall = await _valteVoApi.RemoveScreenTakeover(teamId, screenId);

                }
                catch (Exception ex)
                {
                    Log("IValteVoApiServices.RemoveScreenTakeover", ex);
                }
            });

            return successfulCall;
        }

        private void Log(string methodPath, Exception ex)
        {
        }
    }
}
