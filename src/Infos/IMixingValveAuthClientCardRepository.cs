/*
 * Card-authorization repository: generic CRUD from IRepository, plus a GetAsync taking a client
 * id, door number and code.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MixingValveAuth.Infos
{
    public interface IMixingValveAuthClientCardRepository : IRepository<MixingValveAuthClientCard, Guid>
    {
        Task<MixingValveAuthClientCard> GetAsync(Guid clientId, byte doorNum, string code);
    }
}
