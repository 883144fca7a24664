/*
 * Holds a private flag field for the partial HostViewModel class.
 */
namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public abstract partial class HostViewModel
    {
        private bool _isActive;
    }
}
