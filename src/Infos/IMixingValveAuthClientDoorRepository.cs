/*
 * Door repository: generic CRUD from IRepository, plus a GetAsync taking a client id and a door
 * number.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MixingValveAuth.Infos
{
    public interface IMixingValveAuthClientDoorRepository : IRepository<MixingValveAuthClientDoor, Guid>
    {
        Task<MixingValveAuthClientDoor> GetAsync(Guid clientId, byte doorNum);
    }
}
