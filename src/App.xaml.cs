using System.Windows;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// MainWindow builds its controls in code and has no XAML page, so it is created and shown
        /// here instead of through a StartupUri.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new MainWindow().Show();
        }
    }
}
