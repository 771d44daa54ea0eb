namespace MeldaRia.Models
{
    /// <summary>
    /// GpsPoint object with a timestamp and fix level
    /// </summary>
    public class GpsPointWithTime : GpsPoint
    {
        /// <summary>
        /// Time at which this position was taken.
        /// </summary>
        public long Timestamp { get; set; }
        public int FixLevel { get; set; }
    }
}
