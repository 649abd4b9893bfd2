namespace WpfApplication1
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows.Media;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// View model class of MainViewModel with required properties for BulgarianFlightVisualizer application.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Center location of the map.
        /// </summary>
        private Location centerLocation;

        /// <summary>
        /// Random class object - used for generating Flights randomly.
        /// </summary>
        private static Random random = new Random();

        /// <summary>
        /// Initializes a new instance of the MainViewModel class.
        /// </summary>
        public MainViewModel()
        {
            // Both collections must exist before LoadFlights, which fills them.
            this.Airports = new List<Airport>();
            this.AllModels = new ObservableCollection<object>();

            this.LoadFlights();
        }

        /// <summary>
        /// Gets or sets the Center location of the map.  
        /// </summary>
        public Location CenterLocation
        {
            get
            {
                return this.centerLocation;
            }

            set
            {
                if (this.centerLocation != value)
                {
                    this.centerLocation = value;
                    this.OnPropertyChanged("CenterLocation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the List of all items represented.
        /// </summary>
        public ObservableCollection<object> AllModels { get; set; }

        /// <summary>
        /// Gets or sets the List of Airports to Utilize in the Radmap's ListBox.
        /// </summary>
        public List<Airport> Airports { get; set; }

        /// <summary>
        /// Method which loads up to 10 random FlightPaths and 5 random Ellipses. 
        /// </summary>
        /// <param name="flightNum">Not used.</param>
        internal void LoadRandomFlightsAndEllipses(int flightNum)
        {
            // Creating flighPath. 
            for (int i = 0; i < 10; i++)
            {
                // Both ends are picked from all the airports LoadFlights adds.
                Airport from = this.Airports[random.Next(0, this.Airports.Count)];
                Airport to = this.Airports[random.Next(0, this.Airports.Count)];
                // Next(0, 255) never returns 255, so each colour channel ranges from 0 to 254.
                SolidColorBrush color = new SolidColorBrush(Color.FromArgb(255, (byte)random.Next(0, 255), (byte)random.Next(0, 255), (byte)random.Next(0, 255)));
                FlightPath path = new FlightPath(from, to) { FlightPathColor = color };

                // Same-city pairs and routes already present in either direction are skipped. That
                // is why fewer than 10 flights can appear.
                if (from != to && !this.AllModels.Contains(path))
                {
                    this.AllModels.Add(path);
                }
            }

            // Creating EllipseModel.
            for (int i = 0; i < 5; i++)
            {
                EllipseModel model = new EllipseModel();
                // The Location constructor takes latitude first, so markers fall between latitude
                // -60 and 59 and longitude -100 and 99.
                model.EllipseLocation = new Location(random.Next(-60, 60), random.Next(-100, 100));
                this.AllModels.Add(model);
            }
        }

        /// <summary>
        /// Method which clears the AllModels collection of items and adds new ones.
        /// </summary>
        internal void RefreshFlights()
        {
            // The list is cleared first so each refresh replaces everything rather than adding to
            // it.
            this.AllModels.Clear();
            this.LoadRandomFlightsAndEllipses(11);
        }

        /// <summary>
        /// Method which adds the Airport objects to the List of Airports which is defined.
        /// </summary>
        private void LoadFlights()
        {
            this.Airports.Add(new Airport("Sofia", new Location(42.698397, 23.318174)));
            this.Airports.Add(new Airport("Paris", new Location(48.86324843747856, 2.343200000000003)));
            this.Airports.Add(new Airport("Rome", new Location(41.89363932192129, 12.500399999999999)));
            this.Airports.Add(new Airport("Bern", new Location(46.96525, 7.42675)));
            this.Airports.Add(new Airport("London", new Location(51.51916693151067, -0.1022499999999904)));
            this.Airports.Add(new Airport("Vienna", new Location(48.2125716583318, 16.3686)));
            this.Airports.Add(new Airport("Madrid", new Location(40.418791766421336, -3.7057499999999965)));
            this.Airports.Add(new Airport("Moscow", new Location(55.75, 37.61)));
            
            // The map starts centred midway between the first two airports, Sofia and Paris, the
            // same pair as the initial route.
            this.CenterLocation = new Location()
            {
                Latitude = (this.Airports[0].Location.Latitude + this.Airports[1].Location.Latitude) / 2,
                Longitude = (this.Airports[0].Location.Longitude + this.Airports[1].Location.Longitude) / 2
            };

            // The first item is a FlightPath, which code reading AllModels[0] depends on.
            this.AllModels.Add(new FlightPath(this.Airports[0], this.Airports[1]) { FlightPathColor = new SolidColorBrush(Color.FromArgb(255, 0, 192, 255)) });
        }
    }
}
