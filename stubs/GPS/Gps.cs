// Stand-in for the GPS intermediate driver wrapper (class GPS.Gps): a receiver that opens and
// closes but never gets a fix, so every position it reports has no valid field.
namespace GPS
{
    public class Gps
    {
        public bool Opened { get; private set; }

        public void Open()
        {
            Opened = true;
        }

        public void Close()
        {
            Opened = false;
        }

        /// <summary>
        /// The current position: always without a fix.
        /// </summary>
        public GpsPosition GetPosition()
        {
            return new GpsPosition();
        }
    }
}
