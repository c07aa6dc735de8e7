/*
 * Shows the window bound to a view model holding TestValue 10.
 */
using System.Windows;
using System.Windows.Controls;

namespace XamNumericErrorWithNull
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            var vm = new ViewModel();

            // Assigned before DataContext, since ViewModel raises no change notification.
            vm.TestValue = 10;

            this.DataContext = vm;
        }
    }
}
