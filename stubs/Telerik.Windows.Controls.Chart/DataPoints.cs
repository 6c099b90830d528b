// Stand-in for the third-party chart library, which no registry here serves.

namespace Telerik.Charting
{
    /// <summary>
    /// One point of a series, made from one item of the series' ItemsSource.
    /// </summary>
    public class DataPoint
    {
        /// <summary>
        /// Gets or sets the item the point was made from.
        /// </summary>
        public object DataItem { get; set; }
    }

    /// <summary>
    /// A point with the four prices of one candle.
    /// </summary>
    public class OhlcDataPoint : DataPoint
    {
        public double Open { get; set; }

        public double High { get; set; }

        public double Low { get; set; }

        public double Close { get; set; }
    }
}
