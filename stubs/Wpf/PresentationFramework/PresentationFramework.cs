// Run-time stand-in for the PresentationFramework types the main window loads under Mono: see README.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
        /// <summary>Raised by WPF when the element is shown; never under Mono, where nothing is shown.</summary>
        public event RoutedEventHandler Loaded;
    }
}

namespace System.Windows.Controls
{
    /// <summary>Base class of the IM panel; it only lets the panel be created.</summary>
    public class UserControl : FrameworkElement
    {
    }
}
