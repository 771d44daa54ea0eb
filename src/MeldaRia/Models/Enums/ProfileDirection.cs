namespace MeldaRia.Models.Enums
{
    /// <summary>
    /// Direction of the profile being measured
    /// </summary>
    public enum ProfileDirection
    {
        X,
        Y
    }
}
