/*
 * Starts the app and, on launch, puts a new BlankPage into the current window and activates that
 * window.
 */
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;

namespace MessageBoxDemo
{
    sealed class App : Application
    {
        static void Main()
        {
            Application.Start((p) => new App());
        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            Window.Current.Content = new BlankPage();
            Window.Current.Activate();
        }
    }
}
