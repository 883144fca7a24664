using SOLLATRA.Casy.Ui.Base;

namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public abstract class HostViewModel : ViewModelBase
    {
        private bool _isActive;

        public virtual bool IsActive
        {
            get => _isActive;

            // Assigning the current value returns early, so bindings see no change notice and no
            // redundant toggle.
            set
            {
                if (value == _isActive)
                    return;

                _isActive = value;
                NotifyOfPropertyChange(() => IsActive);
            }
        }

        protected HostViewModel()
        {
        }
    }
}
