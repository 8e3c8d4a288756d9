// Console stand-in for the Windows Runtime's app host and Windows.UI.Xaml: the user types a button's number.
using System.Reflection;
using System.Xml.Linq;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls;

namespace Windows.ApplicationModel.Activation
{
    public class LaunchActivatedEventArgs
    {
    }
}

namespace Windows.UI.Xaml
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs
    {
    }

    public class UIElement
    {
    }

    public abstract class Application
    {
        public static void Start(Func<object, Application> callback)
        {
            // This callback gets null, where the Windows Runtime passes
            // ApplicationInitializationCallbackParams, and OnLaunched is called directly.
            callback(null).OnLaunched(new LaunchActivatedEventArgs());
        }

        protected virtual void OnLaunched(LaunchActivatedEventArgs args)
        {
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var xaml = XDocument.Load(Path.Combine(AppContext.BaseDirectory, resourceLocator.AbsolutePath.TrimStart('/')));
            // This stub builds only the Button elements, unlike the real LoadComponent, which
            // builds the whole XAML tree.
            foreach (var element in xaml.Descendants(xaml.Root.GetDefaultNamespace() + "Button"))
            {
                var button = new Button { Content = (string)element.Attribute("Content") };
                component.GetType().GetField((string)element.Attribute(x + "Name"), Members).SetValue(component, button);
                button.Click += component.GetType().GetMethod((string)element.Attribute("Click"), Members).CreateDelegate<RoutedEventHandler>(component);
                ((Page)component).Buttons.Add(button);
            }
        }
    }

    public class Window
    {
        public static Window Current { get; } = new Window();

        public UIElement Content { get; set; }

        /// <summary>
        /// This stub blocks, reading button numbers until input ends, unlike the Windows Runtime,
        /// where Activate returns at once.
        /// </summary>
        public void Activate()
        {
            var buttons = ((Page)Content).Buttons;
            void Show()
            {
                for (int i = 0; i < buttons.Count; i++)
                {
                    Console.WriteLine($"{i + 1}: {buttons[i].Content}");
                }
            }

            Show();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (int.TryParse(line, out int number) && number >= 1 && number <= buttons.Count)
                {
                    buttons[number - 1].OnClick();
                    Show();
                }
            }
        }
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class Page : UIElement
    {
        internal List<Button> Buttons { get; } = new List<Button>();

        protected virtual void OnNavigatedTo(Navigation.NavigationEventArgs e)
        {
        }
    }

    public class Button
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace Windows.UI.Xaml.Navigation
{
    public class NavigationEventArgs
    {
    }
}
