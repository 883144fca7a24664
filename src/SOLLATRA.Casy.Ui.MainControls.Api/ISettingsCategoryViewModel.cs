using System.Windows.Input;

namespace SOLLATRA.Casy.Ui.MainControls.Api
{
    public interface ISettingsCategoryViewModel
    {
        int Order { get; }
        bool IsVisible { get; }
        string Glyph { get; }
        string Name { get; }
        ICommand SelectCommand { get; }
        bool IsActive { get; set; }
        // In der Kategorie-Auswahl ist diese Kategorie aktuell "ausgewählt", das heißt, in dem rechts daneben angezeigten Detail-View wird die Seite der Einstellungen mit dieser Kategorie angezeigt.
        bool IsSelectedState { get; set; }
        /// <summary>
        /// Whether the settings may be confirmed now; OnOk and OnCancel handle confirm and discard.
        /// </summary>
        bool CanOk { get; }
        void OnOk();
        void OnCancel();
    }
}
