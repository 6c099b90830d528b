// Stand-in for the third-party chart library, which no registry here serves.

using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Charting;

namespace Telerik.Windows.Controls.ChartView
{
    /// <summary>
    /// Makes one OhlcDataPoint per item and draws each with the PointTemplate's content, one slot
    /// per item from left to right, on a vertical scale from the lowest Low to the highest High.
    /// </summary>
    public class CandlestickSeries : Panel
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource",
            typeof(IEnumerable),
            typeof(CandlestickSeries),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, (d, e) => ((CandlestickSeries)d).Children.Clear()));

        /// <summary>
        /// Gets or sets the items, one point each.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Gets or sets the name of the item's category property; the slots follow the items' order.
        /// </summary>
        public string CategoryBinding { get; set; }

        public string OpenBinding { get; set; }

        public string HighBinding { get; set; }

        public string LowBinding { get; set; }

        public string CloseBinding { get; set; }

        /// <summary>
        /// Gets or sets the template whose content draws a point; its DataContext is the point.
        /// </summary>
        public DataTemplate PointTemplate { get; set; }

        protected override Size MeasureOverride(Size availableSize)
        {
            if (this.Children.Count == 0)
            {
                this.CreatePoints();
            }
            var size = new Size(
                double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
            this.PlacePoints(size, (visual, slot) => visual.Measure(slot.Size));
            return size;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            this.PlacePoints(finalSize, (visual, slot) => visual.Arrange(slot));
            return finalSize;
        }

        private void CreatePoints()
        {
            if (this.ItemsSource == null || this.PointTemplate == null)
            {
                return;
            }
            foreach (object item in this.ItemsSource)
            {
                var point = new OhlcDataPoint
                {
                    DataItem = item,
                    Open = ReadValue(item, this.OpenBinding),
                    High = ReadValue(item, this.HighBinding),
                    Low = ReadValue(item, this.LowBinding),
                    Close = ReadValue(item, this.CloseBinding)
                };
                var visual = (FrameworkElement)this.PointTemplate.LoadContent();
                visual.DataContext = point;
                this.Children.Add(visual);
            }
        }

        private static double ReadValue(object item, string propertyName)
        {
            return Convert.ToDouble(item.GetType().GetProperty(propertyName).GetValue(item, null));
        }

        /// <summary>
        /// Hands each point's visual its slot: the middle of its item's column, from High down to Low.
        /// </summary>
        private void PlacePoints(Size size, Action<UIElement, Rect> place)
        {
            var points = this.Children.Cast<FrameworkElement>().Select(visual => (OhlcDataPoint)visual.DataContext).ToList();
            if (points.Count == 0)
            {
                return;
            }
            double lowest = points.Min(point => point.Low);
            double highest = points.Max(point => point.High);
            double scale = highest > lowest ? size.Height / (highest - lowest) : 0;
            double columnWidth = size.Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                var slot = new Rect(
                    columnWidth * (i + 0.2),
                    (highest - points[i].High) * scale,
                    columnWidth * 0.6,
                    (points[i].High - points[i].Low) * scale);
                place(this.Children[i], slot);
            }
        }
    }
}
