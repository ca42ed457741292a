/*
 * Each power state is a distinct single bit from 0x00010000 to 0x00800000.
 */
namespace XmlUtils.XmlControl.Utils
{
  public enum PowerState : uint
  {
    On = 0x00010000,
    Off = 0x00020000,
    Critical = 0x00040000,
    Boot = 0x00080000,
    Idle = 0x00100000,
    Suspend = 0x00200000,
    Reset = 0x00800000
  }
}
