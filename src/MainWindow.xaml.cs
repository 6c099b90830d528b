/*
 * Builds five sample price records for the chart and sets the list as the window's data context,
 * so the bindings declared in the XAML can read it.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace wpf_650589_CandleStickColor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Each record's date is this moment plus 1 to 5 days, so the first record falls on
            // tomorrow and the rest follow day by day.
            DateTime stockDateTime = DateTime.Now;
            var data = new List<StockData>
               {
                     new StockData {Date = stockDateTime.AddDays(1), Open = 2.1, Close = 4.8, Low = 1.2, High = 5.2, ParametricLine = 3.3 },
                     new StockData {Date = stockDateTime.AddDays(2), Open = 5.5, Close = 3.8, Low = 2.8, High = 7.0, ParametricLine = 4.3 },
                     new StockData {Date = stockDateTime.AddDays(3), Open = 4.7, Close = 1.6, Low = 0.1, High = 6.8, ParametricLine = 3.6 },
                     new StockData {Date = stockDateTime.AddDays(4), Open = 6.2, Close = 9.4, Low = 4.0, High = 10.4, ParametricLine = 7.9 },
                     new StockData {Date = stockDateTime.AddDays(5), Open = 9.9, Close = 7.7, Low = 5.7, High = 10.8, ParametricLine = 8.1 }
                 };
            // This runs after InitializeComponent, so every element already loaded from the XAML
            // inherits this list as its binding source.
            this.DataContext = data;
        }
    }
}
