/*
 * Checks FlightPath using three fixed airports: equality ignores which endpoint comes first, and
 * ControlLocation follows a fixed rule from the two endpoints.
 */
namespace WpfApplication1.Tests
{
    using Telerik.Windows.Controls.Map;
    using Xunit;

    public class FlightPathTests
    {
        private static readonly Airport Sofia = new Airport("Sofia", new Location(42.698397, 23.318174));
        private static readonly Airport Paris = new Airport("Paris", new Location(48.86324843747856, 2.3432));
        private static readonly Airport Rome = new Airport("Rome", new Location(41.89363932192129, 12.5004));

        [Fact]
        public void RouteEqualsItsReverseAndNoOtherRoute()
        {
            FlightPath route = new FlightPath(Sofia, Paris);

            // Reversed endpoints count as the same route, while a different endpoint does not.
            Assert.True(route.Equals(new FlightPath(Paris, Sofia)));
            Assert.True(route.Equals(new FlightPath(Sofia, Paris)));
            Assert.False(route.Equals(new FlightPath(Sofia, Rome)));
        }

        [Fact]
        public void ControlLocationIsMidwayInLongitudeAndAboveTheHigherEnd()
        {
            Location control = new FlightPath(Sofia, Paris).ControlLocation;

            Assert.Equal((23.318174 + 2.3432) / 2, control.Longitude, 9);
            // For Sofia and Paris the longitude is (23.318174 + 2.3432) / 2 = 12.830687 and the
            // latitude is 48.863248 + 20.974974 / 8 ≈ 51.485120, compared to 9 decimal places.
            Assert.Equal(48.86324843747856 + (23.318174 - 2.3432) / 8, control.Latitude, 9);
        }
    }
}
