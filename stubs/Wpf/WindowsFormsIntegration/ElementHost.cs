// Run-time stand-in for WPF's ElementHost under Mono: see README. It keeps its child but shows nothing.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows.Forms.Integration
{
    public class ChildChangedEventArgs : EventArgs
    {
    }

    /// <summary>A Windows Forms control that holds a WPF element; under Mono the area stays blank.</summary>
    public class ElementHost : Control
    {
        private UIElement child;

        public event EventHandler<ChildChangedEventArgs> ChildChanged;

        public UIElement Child
        {
            get { return child; }
            set
            {
                child = value;
                if (ChildChanged != null)
                    ChildChanged(this, new ChildChangedEventArgs());
            }
        }
    }
}
