/*
 * Holds one map location for an ellipse item; assigning a different value raises PropertyChanged
 * for EllipseLocation, then LocationChanged with the old and new values.
 */
using System;

namespace WpfApplication1
{
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.DataVisualization.Map;
    using Telerik.Windows.Controls.Map;

    public class EllipseModel : ViewModelBase, INotifyLocationChanged
    {
        private Location location;
        public Location EllipseLocation
        {
            get
            {
                return this.location;
            }
            set
            {
                // Assigning a value equal to the current one changes nothing and raises no
                // notifications.
                if (this.location != value)
                {
                    // Captured before overwriting so the event can report both positions.
                    Location oldvalue = this.location;
                    this.location = value;
                    this.OnPropertyChanged("EllipseLocation");
                    // Skipped when no handler is subscribed.
                    if (LocationChanged != null)
                    {
                        this.LocationChanged(
                            this,
                            new LocationChangedEventArgs(oldvalue, this.location));
                    }
                }
            }
        }
        public event EventHandler<LocationChangedEventArgs> LocationChanged;
    }
}
