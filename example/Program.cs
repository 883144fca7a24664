/*
 * Loads a normalization calculation through MEF from assemblies in the program's base directory
 * and transforms the numbers given as arguments. It then prints the change notices that a derived
 * command and a derived host view model raise. One handler serves both view models, and each
 * console line comes before the assignment it labels.
 */
namespace SOLLATRA.Casy.Example
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition.Hosting;
    using System.Globalization;
    using System.Linq;

    using SOLLATRA.Casy.Calculation.Api;
    using SOLLATRA.Casy.Ui.MainControls.Api;

    public class Program
    {
        private class SaveCommand : CommandViewModel
        {
            public void Rename(string name)
            {
                DisplayName = name;
            }
        }

        private class StartScreen : HostViewModel
        {
        }

        public static void Main(string[] args)
        {
            // The host's part: compose the plug-ins found beside this program.
            using (var container = new CompositionContainer(new DirectoryCatalog(AppContext.BaseDirectory)))
            {
                // GetExportedValue throws unless exactly one export matches the interface, so a
                // missing or duplicated plug-in stops the program here.
                var provider = container.GetExportedValue<INormalizationCalculationProvider>();
                // Invariant parsing reads 1.5 the same on every machine, and an unparsable
                // argument throws before the calculation runs.
                var block = args.Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray();
                Console.WriteLine(provider.Name + ": " + string.Join(" ", provider.TransformMeasureResultDataBlock(block)));
            }

            // The caller's part: a command and a screen derived from the base view models.
            var command = new SaveCommand();
            var screen = new StartScreen();
            PropertyChangedEventHandler printNotice = (s, e) => Console.WriteLine("  notice: " + e.PropertyName);
            command.PropertyChanged += printNotice;
            screen.PropertyChanged += printNotice;

            Console.WriteLine("command.IsEnabled = true (unchanged)");
            command.IsEnabled = true;
            Console.WriteLine("command.Rename(\"Save\")");
            command.Rename("Save");
            Console.WriteLine("screen.IsActive = true");
            screen.IsActive = true;
            Console.WriteLine("screen.IsActive = true (unchanged)");
            // This second unchanged set raises no notice, unlike the unchanged IsEnabled set
            // above, which still notifies.
            screen.IsActive = true;
        }
    }
}
