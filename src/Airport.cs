namespace WpfApplication1
{
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// Class which holds information about an Airport - it's location on the map and the
    /// city it serves.
    /// </summary>
    public class Airport
    {
        /// <summary>
        /// Airport city which is serves.
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Geographical longitude and latitude coordinates of the airport - location.
        /// </summary>
        public Location Location { get; set; }

        /// <summary>
        /// Constructor method of Airport class.
        /// </summary>
        /// <param name="city">City which the airport is servicing.</param>
        /// <param name="loc">Geographical location of the airport.</param>
        public Airport(string city, Location loc)
        {
            // Airport holds no checks, so null values are kept as given. FlightPath later reads
            // City in tooltips and Location to build the curve, so a null Location would fail
            // there.
            this.City = city;
            this.Location = loc;
        }
    }
}
