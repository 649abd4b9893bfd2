// Stand-in for the map library (Telerik UI for WPF map): only the members this program calls.
using System;

namespace Telerik.Windows.Controls.DataVisualization.Map
{
    using Telerik.Windows.Controls.Map;

    /// <summary>
    /// An item that tells the map when its location changes.
    /// </summary>
    public interface INotifyLocationChanged
    {
        event EventHandler<LocationChangedEventArgs> LocationChanged;
    }

    /// <summary>
    /// The location an item had and the one it has now.
    /// </summary>
    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs(Location oldLocation, Location newLocation)
        {
            this.OldLocation = oldLocation;
            this.NewLocation = newLocation;
        }

        public Location OldLocation { get; }

        public Location NewLocation { get; }
    }
}
