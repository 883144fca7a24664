namespace SOLLATRA.Casy.Example
{
    using System;
    using System.ComponentModel.Composition.Hosting;
    using System.Globalization;
    using System.Linq;

    using SOLLATRA.Casy.Calculation.Api;

    public class Program
    {
        public static void Main(string[] args)
        {
            // The host's part: compose the plug-ins found beside this program.
            using (var container = new CompositionContainer(new DirectoryCatalog(AppContext.BaseDirectory)))
            {
                var provider = container.GetExportedValue<INormalizationCalculationProvider>();
                var block = args.Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray();
                Console.WriteLine(provider.Name + ": " + string.Join(" ", provider.TransformMeasureResultDataBlock(block)));
            }
        }
    }
}
