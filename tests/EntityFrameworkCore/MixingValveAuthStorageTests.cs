/*
 * Reads the fixture's seed back through the three repositories and the DbContext, and checks that
 * the table names carry the prefix. xUnit builds one fixture per class and shares it across these
 * tests, which only read, so their order does not matter.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;
using Zalvotia.Ics.MixingValveAuth.Infos;

namespace Zalvotia.Ics.MixingValveAuth.Tests.EntityFrameworkCore;

public class MixingValveAuthStorageTests : IClassFixture<MixingValveAuthDatabaseFixture>
{
    private readonly MixingValveAuthDatabaseFixture _fixture;

    public MixingValveAuthStorageTests(MixingValveAuthDatabaseFixture fixture)
    {
        _fixture = fixture;
    }

    private T GetService<T>()
    {
        // Each call opens a new scope, so every service gets its own DbContext with nothing
        // tracked from earlier tests.
        return _fixture.Application.ServiceProvider.CreateScope().ServiceProvider.GetRequiredService<T>();
    }

    [Fact]
    public async Task Client_Is_Found_By_Code_Or_Null()
    {
        var repository = GetService<IMixingValveAuthClientRepository>();

        Assert.Equal(_fixture.Client2Id, (await repository.GetAsync("C2")).Id);
        // No client C3 was seeded, so the lookup gives null.
        Assert.Null(await repository.GetAsync("C3"));
    }

    [Fact]
    public async Task Door_Is_Found_By_Client_And_Number()
    {
        var repository = GetService<IMixingValveAuthClientDoorRepository>();

        Assert.Equal("C2 door 1", (await repository.GetAsync(_fixture.Client2Id, 1)).Name);
        // Both clients have a door 1, so only the client id tells these apart.
        Assert.Equal("C1 door 1", (await repository.GetAsync(_fixture.Client1Id, 1)).Name);
        Assert.Equal("C1 door 2", (await repository.GetAsync(_fixture.Client1Id, 2)).Name);
    }

    [Fact]
    public async Task Card_Is_Found_By_Client_Door_Number_And_Code()
    {
        var repository = GetService<IMixingValveAuthClientCardRepository>();

        Assert.Equal("C1 door 2 card K1", (await repository.GetAsync(_fixture.Client1Id, 2, "K1")).Name);
        Assert.Equal("C1 door 1 card K1", (await repository.GetAsync(_fixture.Client1Id, 1, "K1")).Name);
        // C2's door 1 has no card, so K1 is not found there even though C1 has it on both doors.
        Assert.Null(await repository.GetAsync(_fixture.Client2Id, 1, "K1"));
    }

    [Fact]
    public async Task Record_Reads_Back_With_Its_Door_And_Card()
    {
        // In a fresh context nothing is tracked, so Door and Card would stay unset without these
        // Include calls.
        var record = await GetService<MixingValveAuthDbContext>().Records
            .Include(x => x.Door).Include(x => x.Card)
            .SingleAsync(x => x.Id == _fixture.RecordId);

        Assert.Equal("C1 door 1", record.Door.Name);
        Assert.Equal("C1 door 1 card K1", record.Card.Name);
    }

    [Fact]
    public void Tables_Carry_The_Prefix()
    {
        // EF Core maps a scalar query's column by the name Value, hence the alias.
        var tables = GetService<MixingValveAuthDbContext>().Database
            .SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToList();

        // Four tables match the four entity sets of the context.
        Assert.Equal(4, tables.Count);
        Assert.All(tables, table => Assert.StartsWith(MixingValveAuthDbProperties.DbTablePrefix, table));
    }
}
