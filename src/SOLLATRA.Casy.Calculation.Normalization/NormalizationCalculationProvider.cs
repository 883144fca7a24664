namespace SOLLATRA.Casy.Calculation.Normalization
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;

    using SOLLATRA.Casy.Calculation.Api;

    /// <summary>
    /// Provides calculation algorithm for normalization results
    /// </summary>    
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(INormalizationCalculationProvider))]
    public class NormalizationCalculationProvider : INormalizationCalculationProvider, IDataCalculationProvider
    {
        /// <summary>
        /// Gets the name of the provider
        /// </summary>
        public string Name => "Normalization";

        /// <summary>
        /// Adapts the given measure result data block to normalization
        /// </summary>
        /// <param name="dataBlock">The measure result data block</param>
        /// <returns>Normalized measure result data block</returns>
        public double[] TransformMeasureResultDataBlock(double[] dataBlock)
        {
            if (dataBlock == null)
            {
                throw new ArgumentNullException("dataBlock");
            }

            if (dataBlock.Length == 0)
            {
                // An empty block is returned as the same instance, not a copy.
                return dataBlock;
            }

            var max = dataBlock.Max();
            // With no positive value, dividing by the peak would not yield a 0–100 range, so the
            // data is shifted to start at zero first.
            if (max <= 0)
            {
                var min = dataBlock.Min();
                var zeroData = dataBlock.Select(d => d - min).ToArray();
                // The shifted data spans max minus min, so the factor maps that span onto 100. For
                // example, values from -50 to -10 give 100 / (-40) * -1 = 2.5, stretching the
                // 0..40 shift to 0..100. A block with no spread keeps the factor 1 and stays at zero.
                var multiplicator = min == max ? 1 : (100 / (min - max)) * -1;
                return zeroData.Select(d => d * multiplicator).ToArray();
            }

            // For example, a peak of 20 gives a factor of 5.
            var normMultiplicator = max == 0 ? 1 : 100 / max;
            return dataBlock.Select(d => d * normMultiplicator).ToArray();
        }
    }
}
