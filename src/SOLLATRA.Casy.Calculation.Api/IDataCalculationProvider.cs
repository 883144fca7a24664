namespace SOLLATRA.Casy.Calculation.Api
{
    /// <summary>
    /// A calculation that transforms measure result data blocks
    /// </summary>
    public interface IDataCalculationProvider
    {
        /// <summary>
        /// Gets the name of the provider
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Transforms the given measure result data block
        /// </summary>
        /// <param name="dataBlock">The measure result data block</param>
        /// <returns>Transformed measure result data block</returns>
        double[] TransformMeasureResultDataBlock(double[] dataBlock);
    }
}
