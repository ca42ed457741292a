namespace XmlUtils.XmlControl.Utils
{
  /// <summary>
  /// Definizione degli stati power del device
  /// </summary>
  public enum CEDevicePowerState
  {
    /// <summary>
    /// Each descriptive name shares its value with a D alias, so the two compare equal and ToString
    /// may return either name.
    /// </summary>
    PwrDeviceUnspecified = -1,
    FullOn = 0, //Device is on and active
    D0 = 0, //Device is on and active
    LowOn = 1, //Device is on, less active. Will retain data, but may not be usable in this state
    D1 = 1, //Device is on, less active. Will retain data, but may not be usable in this state
    StandBy = 2, //Device is off, In standby model. Keeps some of the device powered on
    D2 = 2, //Device is off, In standby model. Keeps some of the device powered on
    Sleep = 3, //Device is off and will only be reactivated by the triggers
    D3 = 3, //Device is off and will only be reactivated by the triggers
    Off = 4,  //Device is completely off. Wakeup may not be possible
    D4 = 4,  //Device is completely off. Wakeup may not be possible 
    /// <summary>
    /// One past the last real state, so valid device states run from 0 to 4.
    /// </summary>
    PwrDeviceMaximum = 5
  }
}
