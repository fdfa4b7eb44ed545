/*
 * Checks that GetDefault keeps the code it is given, leaves the id as Guid.Empty and the name
 * null, and gives a CreationTime of local kind.
 */
using System;
using Xunit;
using Zalvotia.Ics.MixingValveAuth.Infos;

namespace Zalvotia.Ics.MixingValveAuth.Tests;

public class MixingValveAuthClientTests
{
    [Fact]
    public void GetDefault_Gives_Client_With_Code_Empty_Id_No_Name_And_Local_CreationTime()
    {
        var client = MixingValveAuthClient.GetDefault("C001");

        Assert.Equal("C001", client.Code);
        Assert.Equal(Guid.Empty, client.Id);
        Assert.Null(client.Name);
        Assert.Equal(DateTimeKind.Local, client.CreationTime.Kind);
    }
}
