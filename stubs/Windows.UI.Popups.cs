// Console stand-in for the Windows Runtime's Windows.UI.Popups: the user types a command's label, or an empty line for Escape.
namespace Windows.UI.Popups
{
    public delegate void UICommandInvokedHandler(IUICommand command);

    public interface IUICommand
    {
        string Label { get; }
        UICommandInvokedHandler Invoked { get; }
    }

    public class UICommand(string label, UICommandInvokedHandler action) : IUICommand
    {
        public string Label => label;
        public UICommandInvokedHandler Invoked => action;
    }

    public class MessageDialog(string content, string title)
    {
        public IList<IUICommand> Commands { get; } = new List<IUICommand>();

        public uint CancelCommandIndex { get; set; }

        /// <summary>
        /// This stub blocks on console input and returns an already completed Task, unlike the
        /// Windows Runtime, whose ShowAsync returns an IAsyncOperation that completes later.
        /// </summary>
        public Task<IUICommand> ShowAsync()
        {
            Console.WriteLine($"{title}: {content} [{string.Join("|", Commands.Select(c => c.Label))}]");
            IUICommand command = null;
            string line;
            while (command == null && (line = Console.ReadLine()) != null)
            {
                command = line == "" ? Commands[(int)CancelCommandIndex] : Commands.FirstOrDefault(c => c.Label == line);
            }
            command?.Invoked(command);
            return Task.FromResult(command);
        }
    }
}
