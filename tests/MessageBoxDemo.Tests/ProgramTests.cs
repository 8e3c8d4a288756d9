using System;
using System.IO;
using Xunit;

namespace MessageBoxDemo.Tests {
  // Starts the program as a user does, types the input, and reads the dialog and the captions it prints.
  public class ProgramTests
  {
    [Theory]
    [InlineData("1\nOK\n", "Title: This is a MessageDialog [OK|Cancel]", "1: True")]
    [InlineData("2\nCancel\n", "Title: This is a MessageBox [OK|Cancel]", "2: Cancel")]
    [InlineData("3\n\n", "Title: This is a MessageBox [Yes|No|Cancel]", "3: Cancel")]
    [InlineData("3\n", "Title: This is a MessageBox [Yes|No|Cancel]", "3: None")]
    public void ButtonShowsWhatWasChosen(string input, string dialog, string caption)
    {
      var output = new StringWriter();
      Console.SetIn(new StringReader(input));
      Console.SetOut(output);
      typeof(BlankPage).Assembly.EntryPoint.Invoke(null, null);
      Assert.Contains(dialog + "\n", output.ToString());
      Assert.Contains(caption + "\n", output.ToString());
    }
  }
}
