/*
 * Each button click shows a modal dialog and writes the user's choice back into that button's
 * Content, comparing a raw MessageDialog with the MessageBox helper.
 */
using ReflectionIT.Windows8.Helpers;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;


namespace MessageBoxDemo
{
    /// <summary>
    /// An empty page that can be used on its own or navigated to within a Frame.
    /// </summary>
    public sealed partial class BlankPage : Page
    {
        public BlankPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// The command handlers write into the captured local, which is read only after ShowAsync
        /// completes; if the dialog closes without either command being invoked, result stays null.
        /// </summary>
        private async void Button1_Click(object sender, RoutedEventArgs e)
        {
            MessageDialog dialog = new MessageDialog("This is a MessageDialog", "Title");
            bool? result = null;
            dialog.Commands.Add(new UICommand("OK", (cmd) => result = true));
            dialog.Commands.Add(new UICommand("Cancel", (cmd) => result = false));
            await dialog.ShowAsync();
            Button1.Content = result.ToString();
        }

        private async void Button2_Click(object sender, RoutedEventArgs e)
        {
            var result = await MessageBox.ShowAsync("This is a MessageBox", "Title", MessageBoxButton.OKCancel);
            Button2.Content = result.ToString();
        }

        private async void Button3_Click(object sender, RoutedEventArgs e)
        {
            // Combining flags with | adds one command per set flag, in the fixed order OK, Yes,
            // No, Cancel that MessageBox.ShowAsync uses.
            var result = await MessageBox.ShowAsync("This is a MessageBox", "Title", MessageBoxButton.Yes | MessageBoxButton.No | MessageBoxButton.Cancel);
            Button3.Content = result.ToString();
        }
    }
}
