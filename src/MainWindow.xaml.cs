using System.Windows;
using System.Windows.Input;
using Chroma_Rework.Pages.ViewModel;

namespace Chroma_Rework
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A key pressed on the soundboard page plays the sound bound to it.
        /// </summary>
        private void Soundboard_KeyDown(object sender, KeyEventArgs e)
        {
            ((ClockConfigKeyboardViewModel)DataContext).key_is_pressed(e.Key);
        }
    }
}
