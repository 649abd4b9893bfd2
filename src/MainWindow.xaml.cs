namespace WpfApplication1
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Model we use in Binding.
        /// </summary>
        private MainViewModel model;

        /// <summary>
        /// Initializes a new instance of the MainWindow class.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            this.model = new MainViewModel();
            // The view model is set as DataContext before any binding in the window can resolve.
            DataContext = this.model;
            this.SetupVLDataInCode();
        }

        /// <summary>
        /// Method which gets the first flight path of the model.
        /// </summary>
        private void SetupVLDataInCode()
        {
            // This throws if AllModels is empty. The constructor always adds one flight, so it is
            // not empty here.
            FlightPath flight = this.model.AllModels[0] as FlightPath;
        }

        private void mappath2_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first makes the button replace all routes and markers. The argument passed
            // on the next line is ignored.
            this.model.AllModels.Clear();
            this.model.LoadRandomFlightsAndEllipses(10);
        }

        private void RadButton_Click_1(object sender, RoutedEventArgs e)
        {
            this.model.RefreshFlights();
        }
    }
}
