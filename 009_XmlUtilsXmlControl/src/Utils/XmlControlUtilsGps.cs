#region Using

using XmlUtils.XmlControl.Utils;
using XmlUtils.XmlControl.Data;

#endregion

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Cardinal direction for latitude ("N" or "S") and longitude ("E" or "W").
    /// </summary>
    public enum GpsCardinalDirectionEnum
    {
        /// <summary>
        /// North-facing direction.
        /// </summary>
        North = 0,

        /// <summary>
        /// East-facing direction.
        /// </summary>
        East = 1,

        /// <summary>
        /// South-facing direction.
        /// </summary>
        South = 2,

        /// <summary>
        /// West-facing direction.
        /// </summary>
        West = 3
    }

    /// <summary>
    /// Coordinate type, to use for dms object creation.
    /// </summary>
    public enum GpsCoordinateTypeEnum
    {
        /// <summary>
        /// Latitude coordinate type.
        /// </summary>
        Latitude = 0,
        /// <summary>
        /// Longitude coordinate type.
        /// </summary>
        Longitude = 1
    }
}
