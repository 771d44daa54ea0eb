namespace MeldaRia.Services.Actors
{
    /// <summary>
    /// Base class of the program's actors
    /// </summary>
    public abstract class Actor
    {
    }
}
