using System.Linq;

namespace WpfApplication1
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Class which handles the selection of item templates for items in the Listbox. 
    /// </summary>
    public class ItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the DataTemplate for FlightPath.
        /// </summary>
        public DataTemplate FlightTemplate { get; set; }

        /// <summary>
        /// Gets or sets the DataTemplate for EllipseModel.
        /// </summary>
        public DataTemplate EllipseTemplate { get; set; }

        /// <summary>
        /// Method responsible for selecting the approporiate DataTemplate by checking their types.
        /// </summary>
        /// <param name="item">Item from ListBox.</param>
        /// <param name="container">DependencyObject.</param>
        /// <returns>The desired DataTemplate.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Each item type in AllModels needs its own template here, and the order of these
            // checks decides which template wins.
            if (item is FlightPath)
            {
                return this.FlightTemplate;
            }
            else if (item is EllipseModel)
            {
                return this.EllipseTemplate;
            }

            // Items of any other type get the base template selection.
            return base.SelectTemplate(item, container);
        }
    }
}
