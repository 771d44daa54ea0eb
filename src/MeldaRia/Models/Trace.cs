namespace MeldaRia.Models
{
    /// <summary>
    /// One measured trace of a profile
    /// </summary>
    public class Trace
    {
        public uint TraceNumber { get; set; }
    }
}
