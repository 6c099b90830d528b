/*
 * Draws one candlestick as a Shape whose geometry is rebuilt on each measure pass from the
 * OhlcDataPoint in its DataContext. The parts are a body between open and close, wicks above and
 * below it, short caps at the top and bottom edges, and a full-width marker at the record's
 * ParametricLine. Each price is placed at a y fraction of 1 - (price - Low) / range, so High sits
 * at the top edge and Low at the bottom.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Charting;

namespace wpf_650589_CandleStickColor
{
    public class MyCandlestick : Shape
    {
        /// <summary>
        /// Starts as an empty PathGeometry, so DefiningGeometry is never null before the first
        /// measure pass.
        /// </summary>
        Geometry definingGeometry = new PathGeometry();
        protected override Geometry DefiningGeometry
        {
            get { return this.definingGeometry; }
        }
        protected override Size MeasureOverride(Size availableSize)
        {            
            base.MeasureOverride(availableSize);
            // An infinite height or width, as an unconstrained parent can offer, becomes 0, so the
            // returned size is finite.
            availableSize.Height = double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height;
            availableSize.Width = double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width;
            this.UpdateDefiningGeometry(availableSize);
            return availableSize;
        }

        private void UpdateDefiningGeometry(Size size)
        {
            var geometry = new PathGeometry();
            OhlcDataPoint value = this.DataContext as OhlcDataPoint;
            // Requires the point's DataItem to be a StockData; any other item makes stock null and
            // the marker line throws.
            StockData stock = value.DataItem as StockData; //Accept Chart Object.
            var range = value.High - value.Low;
            
            // If High equals Low, the range would be zero; using 1 keeps the divisions finite.
            if (range <= 0)
                range = 1;
            // Example with the first sample: range is 5.2 - 1.2 = 4.0, low = 1 - 0.9/4 = 0.775 and
            // high = 1 - 3.6/4 = 0.1, so the body covers 0.675 of the height.
            var low = 1 - (Math.Min(value.Open, value.Close) - value.Low) / range;
            var high = 1 - (Math.Max(value.Open, value.Close) - value.Low) / range;
            var lineLength = low - high;
            // An Open equal to Close would give a zero-height body; it is then stretched to the
            // full height, from the top, so it stays inside the shape.
            if (lineLength <= 0)
            {
                high = 0;
                lineLength = 1;
            }

            // Casting to int truncates to whole pixels, and adding 0.5 centres one-pixel strokes
            // on the pixel grid.
            var coreRectangle = new RectangleGeometry(new Rect(0.5, (int)(high * size.Height) + 0.5, (int)size.Width, (int)(lineLength * size.Height)));
            geometry.AddGeometry(coreRectangle);

            var topWick = new LineGeometry();
            topWick.StartPoint = new Point((int)(size.Width / 2) + 0.5, 0);
            topWick.EndPoint = new Point((int)(size.Width / 2) + 0.5, coreRectangle.Bounds.Y);
            geometry.AddGeometry(topWick);

            var topLine = new LineGeometry();
            topLine.StartPoint = new Point((int)(size.Width / 4) + 0.5, 0.5);
            topLine.EndPoint = new Point((int)(size.Width * 3 / 4) + 0.5, 0.5);
            geometry.AddGeometry(topLine);

            var bottomLine = new LineGeometry();
            bottomLine.StartPoint = new Point((int)(size.Width / 2) + 0.5, coreRectangle.Bounds.Bottom);
            bottomLine.EndPoint = new Point((int)(size.Width / 2) + 0.5, size.Height);
            geometry.AddGeometry(bottomLine);

            var bottomHorizontalLine = new LineGeometry();
            bottomHorizontalLine.StartPoint = new Point((int)(size.Width / 4) + 0.5, size.Height - 0.5);//用(int)将计算得到的值取整。
            bottomHorizontalLine.EndPoint = new Point((int)(size.Width * 3 / 4) + 0.5, size.Height - 0.5);
            geometry.AddGeometry(bottomHorizontalLine);

            // For the first sample, 1 - (3.3 - 1.2)/4 gives 0.475 of the height; a value outside
            // Low..High lands outside the shape.
            var markerY = (int)(size.Height * (1 - (stock.ParametricLine - value.Low) / range));

            var markerLine = new LineGeometry();
            markerLine.StartPoint = new Point(0, markerY + 0.5);
            markerLine.EndPoint = new Point(size.Width, markerY + 0.5);
            geometry.AddGeometry(markerLine);

            // The shape draws this geometry when it renders, which follows this measure pass.
            this.definingGeometry = geometry;
        }
    }
}
