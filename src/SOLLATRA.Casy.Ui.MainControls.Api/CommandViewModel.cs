/*
 * Abstract base for command view models, holding bindable enabled, visible, minimum-role,
 * display-name and glyph properties; every setter raises a change notification on each assignment,
 * even when the value is unchanged.
 */
using SOLLATRA.Casy.Models;
using SOLLATRA.Casy.Ui.Base;

namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public abstract partial class CommandViewModel : ViewModelBase
    {
        public CommandViewModel()
        {
            // Visibility is set through the field, so no notification is raised; IsEnabled goes
            // through its setter and does notify.
            _isVisible = true;
            IsEnabled = true;
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                NotifyOfPropertyChange(nameof(IsEnabled));
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                NotifyOfPropertyChange(nameof(IsVisible));
            }
        }

        /// <summary>
        /// The role is only stored and announced here; no check against it happens.
        /// </summary>
        public UserRole MinRequiredRole
        {
            get { return _minRequiredRole; }
            set
            {
                _minRequiredRole = value;
                NotifyOfPropertyChange(nameof(MinRequiredRole));
            }
        }

        public string DisplayName
        {
            get { return _displayName; }
            // Only derived classes can assign the name.
            protected set
            {
                _displayName = value;
                NotifyOfPropertyChange(nameof(DisplayName));
            }
        }

        public string Glyph
        {
            get { return _glyph; }
            set
            {
                _glyph = value;
                NotifyOfPropertyChange(nameof(Glyph));
            }
        }
    }
}
