// Stand-in for the map library (Telerik UI for WPF map): only the members this program calls.
// The map is a renderer and is not rebuilt here: these controls hold their items and bindable
// properties and draw no map.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Map")]

namespace Telerik.Windows.Controls
{
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// Base of view models: raises PropertyChanged.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A plain button.
    /// </summary>
    public class RadButton : Button
    {
    }

    /// <summary>
    /// The map: holds its layers on top of each other, with a bindable center and zoom level.
    /// </summary>
    public class RadMap : Grid
    {
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Location), typeof(RadMap));

        public static readonly DependencyProperty ZoomLevelProperty =
            DependencyProperty.Register("ZoomLevel", typeof(double), typeof(RadMap));

        public Location Center
        {
            get { return (Location)this.GetValue(CenterProperty); }
            set { this.SetValue(CenterProperty, value); }
        }

        public double ZoomLevel
        {
            get { return (double)this.GetValue(ZoomLevelProperty); }
            set { this.SetValue(ZoomLevelProperty, value); }
        }
    }

    /// <summary>
    /// A layer that shows the items of its ItemsSource through their templates.
    /// </summary>
    public class VisualizationLayer : ItemsControl
    {
    }

    /// <summary>
    /// Holds the attached geographical location of an element on a layer.
    /// </summary>
    public static class MapLayer
    {
        public static readonly DependencyProperty LocationProperty =
            DependencyProperty.RegisterAttached("Location", typeof(Location), typeof(MapLayer));

        public static Location GetLocation(DependencyObject element)
        {
            return (Location)element.GetValue(LocationProperty);
        }

        public static void SetLocation(DependencyObject element, Location value)
        {
            element.SetValue(LocationProperty, value);
        }
    }
}
