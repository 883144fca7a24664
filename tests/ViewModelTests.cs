/*
 * Pins the notification rules of the two base view models. A command starts visible and enabled
 * and notifies on every set, even of an unchanged value, while a host notifies IsActive only when
 * it changes. Each test records the notified property names in order.
 */
namespace SOLLATRA.Casy.Tests
{
    using System.Collections.Generic;

    using SOLLATRA.Casy.Ui.MainControls.Api;
    using Xunit;

    public class ViewModelTests
    {
        /// <summary>
        /// Rename gives the test a way to assign DisplayName from within the derived class.
        /// </summary>
        private class RenameCommand : CommandViewModel
        {
            public void Rename(string name)
            {
                DisplayName = name;
            }
        }

        private class Screen : HostViewModel
        {
        }

        [Fact]
        public void CommandStartsVisibleAndEnabledAndNotifiesEverySet()
        {
            var command = new RenameCommand();
            var notices = new List<string>();
            command.PropertyChanged += (s, e) => notices.Add(e.PropertyName);

            Assert.True(command.IsVisible);
            Assert.True(command.IsEnabled);

            // Each value is assigned unchanged.
            command.IsEnabled = true;
            command.IsVisible = true;
            command.MinRequiredRole = null;
            command.Glyph = null;
            command.Rename(null);

            Assert.Equal(new[] { "IsEnabled", "IsVisible", "MinRequiredRole", "Glyph", "DisplayName" }, notices);
        }

        [Fact]
        public void HostNotifiesIsActiveOnlyOnChange()
        {
            var screen = new Screen();
            var notices = new List<string>();
            screen.PropertyChanged += (s, e) => notices.Add(e.PropertyName);

            screen.IsActive = true;
            // The repeated true adds nothing, so the list holds only the change to true and the
            // change back to false.
            screen.IsActive = true;
            screen.IsActive = false;

            Assert.Equal(new[] { "IsActive", "IsActive" }, notices);
            Assert.False(screen.IsActive);
        }
    }
}
