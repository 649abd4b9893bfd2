/*
 * Checks that EllipseModel, moved from one Location to another, raises exactly one PropertyChanged
 * and one LocationChanged carrying the previous and new instances, and raises nothing when the
 * same instance is assigned again.
 */
namespace WpfApplication1.Tests
{
    using System.Collections.Generic;
    using Telerik.Windows.Controls.DataVisualization.Map;
    using Telerik.Windows.Controls.Map;
    using Xunit;

    public class EllipseModelTests
    {
        [Fact]
        public void SettingLocationNotifiesOnceWithOldAndNewLocation()
        {
            Location first = new Location(10, 20);
            Location second = new Location(30, 40);
            EllipseModel model = new EllipseModel { EllipseLocation = first };
            List<string> properties = new List<string>();
            List<LocationChangedEventArgs> moves = new List<LocationChangedEventArgs>();
            model.PropertyChanged += (s, e) => properties.Add(e.PropertyName);
            model.LocationChanged += (s, e) => moves.Add(e);

            model.EllipseLocation = second;
            // Assigning the same reference a second time must raise neither event, so both lists
            // keep a single entry.
            model.EllipseLocation = second;

            Assert.Equal(new[] { "EllipseLocation" }, properties);
            LocationChangedEventArgs move = Assert.Single(moves);
            Assert.Same(first, move.OldLocation);
            Assert.Same(second, move.NewLocation);
        }
    }
}
