using System;
using System.Windows.Media;

namespace wpf_650589_CandleStickColor
{
    /// <summary>
    /// Plain data record for one candle; the chart reads its prices and the candle shape reads
    /// ParametricLine through the data point's DataItem.
    /// </summary>
    public class StockData
    {
        private DateTime StockDate;
        private double _Open;
        private double _Close;
        private double _Low;
        private double _High;
        /// <summary>
        /// Reference price drawn as a horizontal marker across the candle, on the same scale as Low
        /// and High.
        /// </summary>
        private double _ParametricLine;

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date
        {
            get { return StockDate; }
            set { StockDate = value; }
        }

        /// <summary>
        /// Gets or sets the open.
        /// </summary>
        /// <value>The open.</value>
        public double Open
        {
            get { return _Open; }
            set { _Open = value; }
        }

        /// <summary>
        /// Gets or sets the close.
        /// </summary>
        /// <value>The close.</value>
        public double Close
        {
            get { return _Close; }
            set { _Close = value; }
        }

        /// <summary>
        /// Gets or sets the low.
        /// </summary>
        /// <value>The low.</value>
        public double Low
        {
            get { return _Low; }
            set { _Low = value; }
        }

        /// <summary>
        /// Gets or sets the high.
        /// </summary>
        /// <value>The high.</value>
        public double High
        {
            get { return _High; }
            set { _High = value; }
        }

        /// <summary>
        /// Gets or sets the parametric line.
        /// </summary>
        /// <value>The parametric line.</value>
        public double ParametricLine
        {
            get { return _ParametricLine; }
            set { _ParametricLine = value; }
        }
        /// <summary>
        /// Fill brush chosen from High alone, independent of whether the candle closed up or down.
        /// </summary>
        public Brush MyUpFill
        {
            get
            {
                // The cut-off is inclusive, so a high of exactly 6 gets the red brush; a new brush
                // is created on every read.
                if (High >= 6)
                    return new SolidColorBrush(Colors.Red);
                else
                    return new SolidColorBrush(Colors.Green);
            }
        }

    }
}
