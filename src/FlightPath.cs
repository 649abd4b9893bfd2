using System;
using System.Linq;

namespace WpfApplication1
{
    using System.Windows.Media;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// Class which holds the data of a falight - departure, arrival and color of the path which would be visualized.
    /// </summary>
    public class FlightPath : ViewModelBase
    {
        /// <summary>
        /// Constructor method of FlightPath class. 
        /// </summary>
        /// <param name="from">Departure airport.</param>
        /// <param name="to">Arrival airport.</param>
        public FlightPath(Airport from, Airport to)
        {
            this.From = from;
            this.To = to;
        }

        /// <summary>
        /// Gets or sets the departure airport.
        /// </summary>
        public Airport From { get; set; }

        /// <summary>
        /// Gets or sets the arrival airport.
        /// </summary>
        public Airport To { get; set; }
        
        /// <summary>
        /// Gets or sets the color of the flight path to be visualized.
        /// </summary>
        public Brush FlightPathColor { get; set; }

        /// <summary>
        /// Gets the departure location of the plane. 
        /// </summary>
        public Location DepartureLocation
        {
            get
            {
                return this.From.Location;
            }
        }

        /// <summary>
        /// Gets the arrival location of the plane. 
        /// </summary>
        public Location ArrivalLocation
        {
            get
            {
                return this.To.Location;
            }
        }

        /// <summary>
        /// Gets the location from which the QuadraticBezierSegment curve depends.
        /// </summary>
        public Location ControlLocation
        {
            get
            {
                // The control point sits midway in longitude and above the higher endpoint by an
                // eighth of the longitude span, so the curve arcs north. Sofia (42.70, 23.32) to
                // Paris (48.86, 2.34): longitude 12.83, latitude 48.86 + 20.98/8 ≈ 51.48.
                return new Location()
                {
                    Longitude = (this.DepartureLocation.Longitude + this.ArrivalLocation.Longitude) / 2,
                    Latitude = Math.Max(this.DepartureLocation.Latitude, this.ArrivalLocation.Latitude) + Math.Abs(this.DepartureLocation.Longitude - this.ArrivalLocation.Longitude) / 8
                };
            }
        }

        /// <summary>
        /// Overriden equals method. 
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True, if object is equals, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            // Anything that is not a FlightPath falls back to the base comparison.
            FlightPath other = obj as FlightPath;
            if (other == null)
            {
                return base.Equals(obj);
            }

            // Routes match in either direction, so Sofia to Paris equals Paris to Sofia.
            // MainViewModel relies on this to skip a repeated pair of cities.
            return (this.From.Equals(other.From) && this.To.Equals(other.To)) ||
                   (this.From.Equals(other.To) && this.To.Equals(other.From)) || 
                   base.Equals(obj);
        }

        /// <summary>
        /// Method which gets the unique hash code of the object. 
        /// </summary>
        /// <returns>Current object hash code.</returns>
        public override int GetHashCode()
        {
            // GetHashCode is not derived from From and To, so two paths that Equals calls equal
            // can hash differently.
            return base.GetHashCode();
        }
    }
}
