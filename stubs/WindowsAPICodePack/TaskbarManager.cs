// Stand-in for the Windows API Code Pack's TaskbarManager (Windows 7 taskbar overlay): see README.
using System.Drawing;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Puts the icon (null clears it) over the application's taskbar button. There is no Windows
        /// taskbar under Mono, so nothing is shown.
        /// </summary>
        public void SetOverlayIcon(Icon icon, string accessibilityText)
        {
        }
    }
}
