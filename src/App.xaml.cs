using System.Windows;
using Chroma_Rework.Pages.ViewModel;

namespace Chroma_Rework
{
    /// <summary>
    /// The start: one view model behind the main window, told when the program exits.
    /// </summary>
    public partial class App : Application
    {
        private void App_Startup(object sender, StartupEventArgs e)
        {
            ClockConfigKeyboardViewModel the_ViewModel = new ClockConfigKeyboardViewModel();
            Exit += the_ViewModel.end_all;
            new MainWindow { DataContext = the_ViewModel }.Show();
        }
    }
}
