// Stand-in for the map library (Telerik UI for WPF map): only the members this program calls.
// Geometry is held as data; nothing projects or draws it.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Telerik.Windows.Controls.Map
{
    /// <summary>
    /// A geographical point. A class, so that == and != compare references.
    /// </summary>
    public class Location
    {
        public Location()
        {
        }

        public Location(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    /// <summary>
    /// A path made of figures in geographical coordinates.
    /// </summary>
    public class MapPathGeometry
    {
        public Collection<MapPathFigure> Figures { get; } = new Collection<MapPathFigure>();
    }

    /// <summary>
    /// A figure: a start point followed by segments, open or closed.
    /// </summary>
    public class MapPathFigure
    {
        public Location StartPoint { get; set; }

        public bool IsClosed { get; set; }

        public Collection<MapPathSegment> Segments { get; } = new Collection<MapPathSegment>();
    }

    /// <summary>
    /// Base of the segments of a figure.
    /// </summary>
    public abstract class MapPathSegment
    {
    }

    /// <summary>
    /// A quadratic Bezier segment: Point1 is the control point, Point2 the end point.
    /// </summary>
    public class MapQuadraticBezierSegment : MapPathSegment
    {
        public Location Point1 { get; set; }

        public Location Point2 { get; set; }
    }

    /// <summary>
    /// A layer that holds its children.
    /// </summary>
    public class InformationLayer : ItemsControl
    {
    }

    /// <summary>
    /// A path on the map with a bindable Data and the stroke of a shape. It draws nothing.
    /// </summary>
    public class MapPath : Shape
    {
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(MapPathGeometry), typeof(MapPath));

        public MapPathGeometry Data
        {
            get { return (MapPathGeometry)this.GetValue(DataProperty); }
            set { this.SetValue(DataProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get { return Geometry.Empty; }
        }
    }
}
