/*
 * Wraps MessageDialog in a flag-driven call: each set MessageBoxButton flag adds one command, each
 * command's handler stores its MessageBoxResult in a shared local, and that value is returned once
 * the dialog closes.
 */
using System;
using System.Threading.Tasks;
using Windows.UI.Popups;

namespace ReflectionIT.Windows8.Helpers {
  internal class MessageBox
  {
    public static async Task<MessageBoxResult> ShowAsync(string messageBoxText, string caption, MessageBoxButton button)
    {
      MessageDialog dialog = new MessageDialog(messageBoxText, caption);

      // Stays None when the dialog closes without any of these commands being invoked.
      var result = MessageBoxResult.None;

      if (button.HasFlag(MessageBoxButton.OK)) 
        dialog.Commands.Add(new UICommand("OK", (cmd) => result = MessageBoxResult.OK));
      
      if (button.HasFlag(MessageBoxButton.Yes)) 
        dialog.Commands.Add(new UICommand("Yes", (cmd) => result = MessageBoxResult.Yes));
      
      if (button.HasFlag(MessageBoxButton.No)) 
        dialog.Commands.Add(new UICommand("No", (cmd) => result = MessageBoxResult.No));
      
      if (button.HasFlag(MessageBoxButton.Cancel))
      {
        dialog.Commands.Add(new UICommand("Cancel", (cmd) => result = MessageBoxResult.Cancel));
        // Cancel is always added last, so Count - 1 is its index; for example, Yes | No | Cancel
        // gives index 2.
        dialog.CancelCommandIndex = (uint)(dialog.Commands.Count - 1); // index 0 is default!
      }

      await dialog.ShowAsync();
      return result;
    }

    public static async Task<MessageBoxResult> ShowAsync(string messageBoxText)
    {
      return await ShowAsync(messageBoxText, null, MessageBoxButton.OK);
    }
  }
}
