using System.Windows;

namespace XamNumericErrorWithNull
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
