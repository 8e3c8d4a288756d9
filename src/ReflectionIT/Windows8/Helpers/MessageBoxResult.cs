/*
 * Names a chosen button, and None is listed first, so it is the default value 0.
 */
namespace ReflectionIT.Windows8.Helpers {
  internal enum MessageBoxResult
  {
    None,
    OK,
    Yes,
    No,
    Cancel
  }
}
