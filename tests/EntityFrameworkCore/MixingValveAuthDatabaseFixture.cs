using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;
using Zalvotia.Ics.MixingValveAuth.Enums;
using Zalvotia.Ics.MixingValveAuth.Infos;
using Zalvotia.Ics.MixingValveAuth.Records;

namespace Zalvotia.Ics.MixingValveAuth.Tests.EntityFrameworkCore;

/// <summary>
/// Starts the storage module on a SQLite file in a temporary folder and saves two clients, each
/// with a door 1; client C1 also has a door 2, and card K1 on both of its doors.
/// </summary>
public class MixingValveAuthDatabaseFixture : IDisposable
{
    /// <summary>
    /// The field initializer runs before the constructor body, so a fresh, uniquely named folder
    /// exists before the connection string is built from it.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory().FullName;

    public IAbpApplicationWithInternalServiceProvider Application { get; }

    public Guid Client1Id { get; } = Guid.NewGuid();

    public Guid Client2Id { get; } = Guid.NewGuid();

    public Guid RecordId { get; } = Guid.NewGuid();

    public MixingValveAuthDatabaseFixture()
    {
        // Command-line arguments feed configuration, and the colons make nested keys, so the
        // second one lands under ConnectionStrings where GetConnectionString looks.
        Application = AbpApplicationFactory.Create<MixingValveAuthEntityFrameworkCoreModule>(options =>
            options.Configuration.CommandLineArgs = new[]
            {
                "--Abp:Telemetry:IsEnabled=false",
                $"--ConnectionStrings:{MixingValveAuthDbProperties.ConnectionStringName}=Data Source={Path.Combine(_folder, "auth.db")}"
            });
        Application.Initialize();

        using var scope = Application.ServiceProvider.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<MixingValveAuthDbContext>();
        // The database file is new, so EnsureCreated always creates the tables here.
        dbContext.Database.EnsureCreated();

        var client1 = new MixingValveAuthClient(Client1Id, null, "C1", "Client 1", 0, null);
        var client2 = new MixingValveAuthClient(Client2Id, null, "C2", "Client 2", 1, null);
        var door11 = NewDoor(client1, 1);
        var door12 = NewDoor(client1, 2);
        var card11 = NewCard(door11, "K1");
        // The seed holds C1 doors 1 and 2, each with card K1, C2 door 1 with no card, and one
        // record on C1 door 1 with its card; the tests rely on exactly this set.
        dbContext.AddRange(client1, client2, door11, door12, NewDoor(client2, 1), card11, NewCard(door12, "K1"),
            new MixingValveAuthRecord(RecordId, null, null, null, DateTime.Now, "R1", door11.Id, door11, card11.Code, card11.Id, card11, MixingValueAuthRecordType.Card, true, DateTime.Now, false, null, 5));
        dbContext.SaveChanges();
    }

    private static MixingValveAuthClientDoor NewDoor(MixingValveAuthClient client, byte num)
    {
        // The name follows the code and number: client C1 with number 2 gives "C1 door 2", which
        // the tests compare against.
        return new MixingValveAuthClientDoor(Guid.NewGuid(), null, client.Id, client, num, num, $"{client.Code} door {num}", null);
    }

    private static MixingValveAuthClientCard NewCard(MixingValveAuthClientDoor door, string code)
    {
        // The name extends the door's name: "C1 door 1" with K1 gives "C1 door 1 card K1".
        return new MixingValveAuthClientCard(Guid.NewGuid(), null, door.Id, door, code, $"{door.Name} card {code}", null);
    }

    public void Dispose()
    {
        Application.Shutdown();
        Application.Dispose();
        // Pooled SQLite connections keep auth.db open after the application is disposed, so the
        // pools are cleared before the folder is deleted.
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
