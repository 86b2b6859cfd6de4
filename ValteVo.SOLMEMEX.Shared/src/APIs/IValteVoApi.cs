/*
 * Contract for fetching a store's screens and apps by store code, and for setting or clearing a
 * timed takeover on one screen.
 */
using ValteVo.SOLMEMEX.Shared.Models;
using System;
using System.Threading.Tasks;

namespace ValteVo.SOLMEMEX.Shared.APIs
{
    public interface IValteVoApi
    {
        Task<SCTeam> GetStoreData(string storeCode);

        Task<bool> SetScreenTakeover(Guid teamId, string screenId, string appId, int duration);

        Task<bool> RemoveScreenTakeover(Guid teamId, string screenId);
    }
}
