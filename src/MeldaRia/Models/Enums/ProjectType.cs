namespace MeldaRia.Models.Enums
{
    /// <summary>
    /// Kind of project being measured
    /// </summary>
    public enum ProjectType
    {
        Line,
        Grid
    }
}
