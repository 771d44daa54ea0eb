namespace MeldaRia.Models
{
    /// <summary>
    /// GPS position
    /// </summary>
    public class GpsPoint
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
