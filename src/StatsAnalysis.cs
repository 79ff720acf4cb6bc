/*
 * Declares a settable pair of application and window names, and the mouse event kinds that click
 * totals and click events use.
 */
namespace KeyNumerate {
    public class AppNameInfo {
        private string  appName;
        private string windowName;

        public string WindowName {
            get { return windowName; }
            set { windowName = value; }
        }

        public string AppName {
            get { return appName; }
            set { appName = value; }
        }

    }

    public enum MouseEventType {
        /// <summary>
        /// None sits at -1, outside the 0 to 3 range of the click kinds.
        /// </summary>
        None = -1,
        LeftClick = 0,
        MiddleClick = 1,
        RightClick = 2,
        ScrollClick = 3
    }
}
