/*
 * Client repository with generic CRUD, plus a GetAsync overload taking the client's string code.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

public interface IMixingValveAuthClientRepository : IRepository<MixingValveAuthClient, Guid>
{
    Task<MixingValveAuthClient> GetAsync(string code);
}
