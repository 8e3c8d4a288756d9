/*
 * Each button is its own bit, so OKCancel is 1 | 8 = 9.
 */
using System;

namespace ReflectionIT.Windows8.Helpers {
  [Flags]
  internal enum MessageBoxButton
  {
    OK = 1,
    Yes = 2,
    No = 4,
    Cancel = 8,
    OKCancel = OK | Cancel
  }
}
