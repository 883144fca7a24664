/*
 * Holds private per-command state: enabled and visible flags, minimum user role, display name and
 * glyph.
 */
using SOLLATRA.Casy.Models;

namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public abstract partial class CommandViewModel
    {
        private bool _isEnabled;

        private bool _isVisible;

        private UserRole _minRequiredRole;

        private string _displayName;

        private string _glyph;
    }
}
