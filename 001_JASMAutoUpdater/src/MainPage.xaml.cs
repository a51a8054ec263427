/*
 * WinUI page whose view model is built from the version string given to its constructor.
 */
using Microsoft.UI.Xaml.Controls;

namespace JASM.AutoUpdater
{
    public sealed partial class MainPage : Page
    {
        public MainPageVM ViewModel { get; }

        public MainPage(string currentJasmVersion)
        {
            this.InitializeComponent();
            // ViewModel is assigned after InitializeComponent, so it is still null while the XAML
            // loads.
            ViewModel = new MainPageVM(currentJasmVersion);
        }
    }
}
