namespace VietParking.Device;

using System;

internal class BoardEventArgs : EventArgs
{
    // The exit button's input type (card number 202)
    public int InputType { get; }
    // The door input's device and door, or "board disconnected"
    public string DeviceID { get; }
    public int DoorID { get; }

    public BoardEventArgs(int inputType)
    {
        InputType = inputType;
    }

    public BoardEventArgs(string deviceID, int doorID)
    {
        DeviceID = deviceID;
        DoorID = doorID;
    }
}
