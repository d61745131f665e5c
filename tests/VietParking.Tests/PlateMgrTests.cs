using System;
using VietParking.SQL;
using Xunit;

namespace VietParking.Tests;

public class PlateMgrTests
{
    /// <summary>
    /// The middle row is marked deleted, so only the first and third rows count as live.
    /// </summary>
    private const string Plates =
        "insert into Plate(Text, Alphanumeric, DriverPhone, DriverName, TimeUpdate, PlateType, IsDeleted) values " +
        "('51A-123.45', '51A12345', '0901', 'An', '2026-12-01 08:00:00', 'Nội bộ', 0), " +
        "('30F-999.99', '30F99999', '0902', 'Bình', '2026-12-02 09:00:00', 'Khách', 1), " +
        "('29B-111.11', '29B11111', '0903', 'Chi', '2026-12-03 10:00:00', 'Khách', 0);";

    [Fact]
    public void LoadPlateList_LoadsLivePlatesNumberedInQueryOrder()
    {
        TestDatabase.Create(Plates);
        Assert.True(PlateMgr.LoadPlateList());
        Assert.Equal(new[] { "51A12345", "29B11111" }, PlateMgr.Plates.ConvertAll(p => p.Alphanumeric));
        Assert.Equal(new[] { "1", "2" }, PlateMgr.Plates.ConvertAll(p => p.STT));
        Assert.Equal(new DateTime(2026, 12, 3, 10, 0, 0), PlateMgr.Plates[1].TimeUpdate);
        Assert.False(PlateMgr.Plates[1].IsDeleted);

        Assert.Equal("Chi", PlateMgr.FindPlate("29B11111").DriverName);
        Assert.True(PlateMgr.IsPlateExist("51A12345"));
        Assert.False(PlateMgr.IsPlateExist("30F99999"));
        Assert.False(PlateMgr.IsPlateExist("51A1234"));
    }

    /// <summary>
    /// The second case expects a text that is only the tail of an internal plate's text to count.
    /// An empty text does not count, and neither does a plate typed 'Khách'.
    /// </summary>
    [Theory]
    [InlineData("51A-123.45", true)]
    [InlineData("123.45", true)]
    [InlineData("", false)]
    [InlineData("29B-111.11", false)]
    public void IsInternalPlate_AnswersByTextAndType(string text, bool expected)
    {
        TestDatabase.Create(Plates);
        PlateMgr.LoadPlateList();
        Assert.Equal(expected, PlateMgr.IsInternalPlate(text));
    }

    [Fact]
    public void FormatPlate_RemovesAllWhitespace()
    {
        Assert.Equal("51A12345", PlateMgr.FormatPlate(" 51A\t123\r\n45 "));
    }

    [Fact]
    public void LoadPlateList_WithNoLivePlates_EmptiesTheList()
    {
        TestDatabase.Create(Plates);
        PlateMgr.LoadPlateList();
        // With the schema only and no inserts, a load that finds no rows returns false and also
        // clears the earlier list.
        TestDatabase.Create("");
        Assert.False(PlateMgr.LoadPlateList());
        Assert.False(PlateMgr.IsPlateExist("51A12345"));
    }

    [Fact]
    public void LoadPlateList_FailingOnABadRow_LeavesTheListAsItWas()
    {
        TestDatabase.Create(Plates);
        PlateMgr.LoadPlateList();
        // The deleted row gets an unparsable time and is made live, so the load must read it and
        // throw. The count of 2 shows that the first load's list stayed.
        TestDatabase.Create(Plates.Replace("2026-12-02 09:00:00", "not a time").Replace(", 1)", ", 0)"));
        Assert.Throws<FormatException>(() => PlateMgr.LoadPlateList());
        Assert.True(PlateMgr.IsPlateExist("29B11111"));
        Assert.Equal(2, PlateMgr.Plates.Count);
    }
}
