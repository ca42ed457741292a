using System;

namespace XmlUtils.XmlControl.Utils.Power
{
  /// <summary>
  /// Flags combine with bitwise OR; for example Transition | Resume is 3. Notify_All is -1 with
  /// every bit set, so it contains every other flag.
  /// </summary>
  [Flags]
  public enum PowerEventTypeFlags
  {
    /// <summary>
    /// Notification about transition states, such as the system resuming from/about to suspend.
    /// </summary>
    Transition = 0x00000001,
    
    /// <summary>
    /// Notification about the system resuming from suspend.
    /// </summary>
    Resume = 0x00000002,
    
    /// <summary>
    /// Notification about a device changing or returning.
    /// </summary>
    Change = 0x00000004,
    
    /// <summary>
    /// Get status - used to query current state as opposed to register for state changes (poll versus push).
    /// </summary>
    Status = 0x00000008,
    
    /// <summary>
    /// Third party application notification base. No special semantics.
    /// </summary>
    OemBase = 0x00010000,
    
    /// <summary>
    /// Notify always flag. Used when calling RequestPowerNotificationsEx indicating all of the caller's power notification request should be regarded as a "Notify Always" type.
    /// </summary>
    Notify_All = -1
  };
}
