/*
 * Starts the storage module as an ABP application, creates the SQLite schema if the database is
 * missing, and saves one client, one door, one card on that door and one record of that card. It
 * then reads each back through the three repositories and prints the name found, or "not found"
 * when a lookup gives null.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.MixingValveAuth.EntityFrameworkCore;
using Zalvotia.Ics.MixingValveAuth.Enums;
using Zalvotia.Ics.MixingValveAuth.Infos;
using Zalvotia.Ics.MixingValveAuth.Records;

// The host's part: loads the storage module (with MixingValveAuthDomainModule and its dependencies),
// on the connection string named MixingValveAuth in the configuration (ConnectionStrings__MixingValveAuth).
using var application = await AbpApplicationFactory.CreateAsync<MixingValveAuthEntityFrameworkCoreModule>();
// Initialization must finish before services are resolved, and ShutdownAsync at the end is its
// counterpart.
await application.InitializeAsync();

using (var scope = application.ServiceProvider.CreateScope())
{
    var services = scope.ServiceProvider;
    var dbContext = services.GetRequiredService<MixingValveAuthDbContext>();
    // EnsureCreatedAsync builds the tables from the model only when the database does not exist
    // yet; it uses no migrations.
    await dbContext.Database.EnsureCreatedAsync();

    var client = new MixingValveAuthClient(Guid.NewGuid(), null, "C001", "Boiler room", 0, null);
    var door = new MixingValveAuthClientDoor(Guid.NewGuid(), null, client.Id, client, 1, 0, "North door", null);
    var card = new MixingValveAuthClientCard(Guid.NewGuid(), null, door.Id, door, "K001", "Service card", null);
    var record = new MixingValveAuthRecord(Guid.NewGuid(), null, null, null, DateTime.Now, "R001", door.Id, door, card.Code, card.Id, card, MixingValueAuthRecordType.Card, true, DateTime.Now, false, null, 0);
    // One SaveChangesAsync inserts all four rows, and the navigation objects let EF Core insert
    // the client before the door and the door before the card and record.
    dbContext.AddRange(client, door, card, record);
    await dbContext.SaveChangesAsync();

    var foundClient = await services.GetRequiredService<IMixingValveAuthClientRepository>().GetAsync("C001");
    Console.WriteLine($"Client C001: {foundClient?.Name ?? "not found"}");
    var foundDoor = await services.GetRequiredService<IMixingValveAuthClientDoorRepository>().GetAsync(client.Id, 1);
    Console.WriteLine($"Door 1 of C001: {foundDoor?.Name ?? "not found"}");
    // The card lookup matches client and door number through the card's door, and the code on the
    // card itself.
    var foundCard = await services.GetRequiredService<IMixingValveAuthClientCardRepository>().GetAsync(client.Id, 1, "K001");
    Console.WriteLine($"Card K001 on door 1 of C001: {foundCard?.Name ?? "not found"}");
}

await application.ShutdownAsync();
