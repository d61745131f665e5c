/*
 * Exercises the board wrapper's singleton without a board: environment variables point it at a
 * file of queued records and a file that receives control commands. The first test walks through
 * connecting, record events, relay commands, loss of the board and disconnecting.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using VietParking.Device;
using Xunit;

namespace VietParking.Tests;

public class PullWrapperTests
{
    [Fact]
    public void Board_RaisesQueuedRecords_DrivesRelays_ReportsGoingOffline_Disconnects()
    {
        string records = Path.GetTempFileName(), controls = Path.GetTempFileName();
        // time,sno,devID,inType,cardNumber,status,PIN: the exit button, then door input 2 with status 1
        File.WriteAllText(records, "2026-12-15 08:00:00,1,0,3,202,0,0\n2026-12-15 08:00:01,2,7,2,0,1,0\n");
        Environment.SetEnvironmentVariable("PLCOMMPRO_RTLOG", records);
        Environment.SetEnvironmentVariable("PLCOMMPRO_CONTROLLOG", controls);
        var events = new BlockingCollection<BoardEventArgs>();
        var board = PullWrapper.GetInstance();
        board.onCardAppear = (sender, e) => events.Add(e);

        Assert.True(board.ConnectToBoard("127.0.0.1"));
        Assert.True(board.Connected);
        Assert.True(events.TryTake(out var exitButton, 5000));
        Assert.Equal(3, exitButton.InputType);
        // The first record has devID 0 and is expected to give a null DeviceID, while the second
        // gives "7". Its input type 2 is expected to appear as DoorID 4.
        Assert.Null(exitButton.DeviceID);
        Assert.True(events.TryTake(out var door, 5000));
        Assert.Equal("7", door.DeviceID);
        Assert.Equal(4, door.DoorID);

        board.OpenRelay(1, PullWrapper.Barrier1Second);
        board.CloseRelay(1);
        // Each relay call is expected to append one line. Opening passes the Barrier1Second time
        // and closing passes 0.
        Assert.Equal(new[] { $"1,1,1,{PullWrapper.Barrier1Second},0,", "1,1,1,0,0," }, File.ReadAllLines(controls));

        // The board goes offline: the poll fails, the handler is told and the board can be connected again
        var disconnected = new BlockingCollection<BoardEventArgs>();
        board.onBoardDisconnectedHandler = (sender, e) => disconnected.Add(e);
        File.Delete(records);
        Assert.True(disconnected.TryTake(out _, 5000));
        Assert.False(board.Connected);
        Assert.True(board.ConnectToBoard("127.0.0.1"));

        board.Disconnect();
        Assert.False(board.Connected);
        Assert.False(board.ControlDevice(Operation.Output, 1, 0));
    }

    [Fact]
    public void Barrier2Second_IsSavedToAndReadFromTheIniFile()
    {
        PullWrapper.Barrier2Second = 9;
        // The private cached value is zeroed, so reading 9 back shows that the setter stored it
        // where the getter reloads from.
        typeof(PullWrapper).GetField("_barrier2Second", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        Assert.Equal(9, PullWrapper.Barrier2Second);
    }
}
