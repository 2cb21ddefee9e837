using System.Windows;

namespace WpfApplication21
{
    public partial class App : Application
    {
    }
}
