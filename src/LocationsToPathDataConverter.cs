using System;
using System.Linq;
using System.Windows.Data;

namespace WpfApplication1
{
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// Class which converts the Locations to path data for visualization.
    /// </summary>
    public class LocationsToPathDataConverter : IValueConverter
    {
        /// <summary>
        /// Convert method which would convert the flights data to binded for property not being able to accept model data. 
        /// </summary>
        /// <param name="value">Value to convert - MainViewModel.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Object of binded data.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is bound to the whole view model, not to one flight.
            MainViewModel viewModel = value as MainViewModel;
            if (viewModel == null)
            {
                return null;
            }

            // Only the first item of AllModels is drawn. Indexing an empty collection throws
            // instead of returning null. A first item that is a marker yields null.
            FlightPath flight = viewModel.AllModels[0] as FlightPath;

            if (flight == null)
            {
                return null;
            }

            // Creating MapPathGeometry which holds the MapPathFigure data.
            MapPathGeometry path = new MapPathGeometry();
            MapPathFigure figure = new MapPathFigure() { StartPoint = flight.DepartureLocation, IsClosed = false };

            // Adds the required segments - contains the arrival location and control location.
            // One quadratic segment runs from StartPoint through the control point to the arrival,
            // and the figure stays open.
            figure.Segments.Add(new MapQuadraticBezierSegment() { Point1 = flight.ControlLocation, Point2 = flight.ArrivalLocation });
            path.Figures.Add(figure);

            // Returns the new object with binded data.
            return path;
        }

        /// <summary>
        /// Converting back is not supported, because binding is in one direction only.
        /// </summary>
        /// <param name="value">Value to convert back.</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns>Never returns.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding goes one way only, so converting back always throws.
            throw new NotSupportedException();
        }
    }
}
