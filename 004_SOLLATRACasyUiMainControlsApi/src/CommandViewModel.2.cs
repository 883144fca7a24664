using SOLLATRA.Casy.Ui.Base;
using SOLLATRA.Casy.Models;

namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    /// <summary>
    /// Base for command buttons. A new command starts visible and enabled; MinRequiredRole keeps
    /// the default value of UserRole until set.
    /// </summary>
    public abstract class CommandViewModel : ViewModelBase
    {
        public CommandViewModel()
        {
            // The field is set directly, so no change notice is raised for IsVisible while
            // constructing, unlike IsEnabled.
            _isVisible = true;
            IsEnabled = true;
        }

        private bool _isEnabled;

        public bool IsEnabled
        {
            get => _isEnabled;

            // Raises a change notice on every assignment, even when the value is unchanged.
            set
            {
                _isEnabled = value;
                NotifyOfPropertyChange(() => IsEnabled);
            }
        }

        private bool _isVisible;

        public bool IsVisible
        {
            get => _isVisible;

            set
            {
                _isVisible = value;
                NotifyOfPropertyChange(() => IsVisible);
            }
        }

        private UserRole _minRequiredRole;

        public UserRole MinRequiredRole
        {
            get => _minRequiredRole;

            set
            {
                _minRequiredRole = value;
                NotifyOfPropertyChange(() => MinRequiredRole);
            }
        }

        private string _displayName;

        public string DisplayName {
            get => _displayName;

            // Only derived commands may set the caption.
            protected set
            {
                _displayName = value;
                NotifyOfPropertyChange(() => DisplayName);
            }
        }

        private string _glyph;

        public string Glyph
        {
            get => _glyph;

            set
            {
                _glyph = value;
                NotifyOfPropertyChange(() => Glyph);
            }
        }
    }
}
