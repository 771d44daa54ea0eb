/*
 * Lists five filter kinds, each pinned to an explicit integer from 0 to 4.
 */
namespace MeltaLix.Services.Filters
{
    public enum FilterTypes
    {
        BandPassFilter = 0,
        BackgroundRemoval = 1,
        Contrast = 2,
        ExponentialGain = 3,
        LinearGain = 4
    }
}
