using Microsoft.UI.Xaml;

namespace JASM.AutoUpdater
{
    public partial class App : Application
    {
        private Window? _window;

        public App()
        {
            this.InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            // The main program passes its version as the first argument; without it a run stops.
            var currentJasmVersion = Environment.GetCommandLineArgs().ElementAtOrDefault(1) ?? "";
            _window = new Window { Title = "Auto Updater", Content = new MainPage(currentJasmVersion) };
            _window.Activate();
        }
    }
}
