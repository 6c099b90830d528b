using System.Windows;

namespace wpf_650589_CandleStickColor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
