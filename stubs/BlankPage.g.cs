// Stand-in for the XAML compiler's part of BlankPage.
#pragma warning disable CS0649 // set by LoadComponent from the XAML
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace MessageBoxDemo
{
    partial class BlankPage
    {
        private Button Button1;
        private Button Button2;
        private Button Button3;

        private void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///BlankPage.xaml"));
        }
    }
}
