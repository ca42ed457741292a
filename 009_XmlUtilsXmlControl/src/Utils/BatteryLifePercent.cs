/*
 * Byte enums for AC line and battery status; each battery value is a single bit, and 255 means
 * unknown.
 */
namespace XmlUtils.XmlControl.Utils
{
  public enum ACLineStatus : byte
  {
    Offline = 0,
    OnLine = 1,
    Unknown = 255
  }

  public enum BatteryStatus : byte
  {
    High = 1,
    Low = 2,
    Critical = 4,
    Charging = 8,
    NoBattery = 128,
    Reserved1 = 16,
    Reserved2 = 32,
    Reserved3 = 64,
    Unknown = 255
  }
}
