// Stand-in for the third-party chart library, which no registry here serves. Its axes draw no
// labels or gridlines.

namespace Telerik.Windows.Controls.ChartView
{
    /// <summary>
    /// Horizontal axis with one category per date.
    /// </summary>
    public class DateTimeCategoricalAxis
    {
    }

    /// <summary>
    /// Vertical axis with a linear scale.
    /// </summary>
    public class LinearAxis
    {
    }
}
