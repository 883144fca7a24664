/*
 * Abstract base for host view models whose only state is an activation flag; IsActive is virtual,
 * so derived hosts can override it.
 */
using SOLLATRA.Casy.Ui.Base;

namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public abstract partial class HostViewModel : ViewModelBase
    {
        public virtual bool IsActive
        {
            get { return _isActive; }
            set
            {
                // Unchanged values raise no notification.
                if (value != _isActive)
                {
                    _isActive = value;
                    NotifyOfPropertyChange(nameof(IsActive));
                }
            }
        }

        protected HostViewModel()
        {
        }
    }
}
