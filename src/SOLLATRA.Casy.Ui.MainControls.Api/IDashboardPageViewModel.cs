/*
 * Contract for dashboard pages, exposing only an integer Order.
 */
namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public interface IDashboardPageViewModel
    {
        int Order { get; }
    }
}
