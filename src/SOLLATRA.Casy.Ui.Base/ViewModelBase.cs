using Caliburn.Micro;

namespace SOLLATRA.Casy.Ui.Base
{
    /// <summary>
    /// Base of the view models; change notices come from Caliburn.Micro's PropertyChangedBase.
    /// </summary>
    public class ViewModelBase : PropertyChangedBase
    {
    }
}
