// Run-time stand-in for the PresentationCore types the main window loads under Mono: see README.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    /// <summary>Base of what an ElementHost can hold. Nothing is laid out or drawn.</summary>
    public class UIElement
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}
