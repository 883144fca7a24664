/*
 * Tests the normalization provider as exported through MEF composition of its assembly, checking
 * its name and how it rescales measurement blocks. Each test composes its own container, so no
 * export is shared between tests.
 */
namespace SOLLATRA.Casy.Tests
{
    using System;
    using System.ComponentModel.Composition.Hosting;

    using SOLLATRA.Casy.Calculation.Api;
    using SOLLATRA.Casy.Calculation.Normalization;
    using Xunit;

    public class NormalizationCalculationProviderTests
    {
        private static INormalizationCalculationProvider Compose()
        {
            var catalog = new AssemblyCatalog(typeof(NormalizationCalculationProvider).Assembly);
            // GetExportedValue throws unless exactly one matching export exists.
            return new CompositionContainer(catalog).GetExportedValue<INormalizationCalculationProvider>();
        }

        [Fact]
        public void ComposedProviderScalesPeakTo100()
        {
            var provider = Compose();

            Assert.Equal("Normalization", provider.Name);
            // Peak 20 maps to 100, so 5 and 10 become 25 and 50.
            Assert.Equal(new[] { 25d, 50d, 100d }, provider.TransformMeasureResultDataBlock(new[] { 5d, 10d, 20d }));
        }

        [Fact]
        public void NonPositiveEmptyAndNullBlocks()
        {
            var provider = Compose();
            var empty = new double[0];

            // An all-negative block is expected to span 0 to 100, with -30 halfway at 50.
            Assert.Equal(new[] { 0d, 50d, 100d }, provider.TransformMeasureResultDataBlock(new[] { -50d, -30d, -10d }));
            Assert.Equal(new[] { 0d, 0d }, provider.TransformMeasureResultDataBlock(new[] { -5d, -5d }));
            // An empty block is expected back as the same instance.
            Assert.Same(empty, provider.TransformMeasureResultDataBlock(empty));
            Assert.Throws<ArgumentNullException>(() => provider.TransformMeasureResultDataBlock(null));
        }
    }
}
