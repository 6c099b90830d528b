// Stand-in for the third-party chart library, which no registry here serves. It lays its series
// over each other and draws no labels, gridlines or legend.

using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.ChartView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.ChartView")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Chart that holds its series as XAML content, each filling the chart's area.
    /// </summary>
    public class RadCartesianChart : Grid
    {
        public DateTimeCategoricalAxis HorizontalAxis { get; set; }

        public LinearAxis VerticalAxis { get; set; }
    }
}
