/*
 * Checks the pool model with xUnit. RoundTrip binary-serializes a value and then deserializes it,
 * which lets the tests confirm that rankings keep their round and member order. They also check
 * that points copy the user name, and that the entry collection keeps order, shared references and
 * its null rules.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BolaoNet.Model;
using BolaoNet.Model.Boloes;
using BolaoNet.Model.Boloes.Reports;
using Framework.DataServices.Model;
using Xunit;

public class ModelTests
{
    static T RoundTrip<T>(T value)
    {
        var stream = new MemoryStream();
        new BinaryFormatter().Serialize(stream, value);
        // Rewind, or Deserialize would start past the written bytes.
        stream.Position = 0;
        return (T)new BinaryFormatter().Deserialize(stream);
    }

    [Fact]
    public void RankingKeepsMembersInOrderThroughSerialization()
    {
        var ranking = new UserClassificacaoRodada(3);
        Assert.Empty(ranking.Membros);
        ranking.Membros.Add(new UserClassificacao { UserName = "ana" });
        ranking.Membros.Add(new UserClassificacao { UserName = "bia" });
        var copy = RoundTrip(ranking);
        Assert.Equal(3, copy.Rodada);
        Assert.Equal(new[] { "ana", "bia" }, new[] { copy.Membros[0].UserName, copy.Membros[1].UserName });
    }

    [Fact]
    public void PointsCopyTheMemberAndLeaveTheDateUnset()
    {
        var points = new UserPontosData(new BolaoMembros("ana"));
        Assert.Equal("ana", points.UserName);
        Assert.Equal(default(DateTime), points.Date);
        Assert.Equal("bia", new UserPontosData("bia").UserName);
    }

    [Fact]
    public void CollectionKeepsOrderRemovesTheFirstMatchAndRefusesNull()
    {
        BolaoMembros ana = new BolaoMembros("ana"), bia = new UserClassificacao { UserName = "bia" };
        var entries = new EntryCollection(new List<EntityBaseData> { ana, bia, ana });
        entries.Insert(0, bia);
        // Of bia, ana, bia, ana only the first ana goes, leaving bia, bia, ana, so ana sits at
        // index 2.
        entries.Remove(ana);
        Assert.Equal(2, entries.IndexOf(ana));
        // A new member with the same name is not found, because BolaoMembros does not override
        // Equals.
        Assert.False(entries.Contains(new BolaoMembros("ana")));
        entries = RoundTrip(entries);
        // The formatter keeps shared references, so both bia slots are still one object.
        Assert.Same(entries[0], entries[1]);
        Assert.Equal("ana", ((BolaoMembros)entries[2]).UserName);
        Assert.Throws<ArgumentNullException>(() => entries.Add(null));
        Assert.Throws<NullReferenceException>(() => new EntryCollection(null));
    }
}
