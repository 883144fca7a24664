namespace SOLLATRA.Casy.Calculation.Api
{
    /// <summary>
    /// The normalization calculation, as a host imports it
    /// </summary>
    public interface INormalizationCalculationProvider : IDataCalculationProvider
    {
    }
}
