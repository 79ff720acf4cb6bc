/*
 * Keeps running totals of keyboard presses, mouse button clicks, scroll events and mouse travel.
 * Totals come from the six-argument constructor or start at zero, then grow through AddMouseEvent,
 * which adds a given count to the total matching the event kind, and AddKeyDown, which adds one
 * per call; mouse travel is only ever set at construction.
 */
using System.Windows.Forms;

namespace KeyNumerate {
    [System.Serializable]
    public class ClickCounts {

        private int _LeftMouseClicks;
        private int _RightMouseClicks;
        private int _MiddleClicks;
        private int _ScrollClicks;
        private int _KeyboardClicks;
        private int _MouseTravel;

        public int MouseTravel {
            get { return _MouseTravel; }
        }

        public int LeftMouseClicks {
            get { return _LeftMouseClicks; }
        }

        public int RightMouseClicks {
            get { return _RightMouseClicks; }
        }

        public int MiddleClicks {
            get { return _MiddleClicks; }
        }

        /// <summary>
        /// Sums the three button totals only and leaves scroll out, so 4 left, 2 right, 1 middle
        /// and 9 scroll clicks give 7.
        /// </summary>
        public int MouseClicks
        {
            get { return LeftMouseClicks + RightMouseClicks + MiddleClicks; }
        }

        public int ScrollClicks {
            get { return _ScrollClicks; }
        }

        public int KeyboardClicks {
            get { return _KeyboardClicks; }
        }

        /// <summary>
        /// Arguments run keyboard, middle, left, right, scroll, travel, which differs from the
        /// property order, so callers must match by position.
        /// </summary>
        public ClickCounts(int keyboardClicks, int middleMouseClicks, int leftMouseClicks, int rightMouseClicks, int scrollMouseClicks, int mouseTravel) {
            _KeyboardClicks = keyboardClicks;
            _MiddleClicks = middleMouseClicks;
            _LeftMouseClicks = leftMouseClicks;
            _RightMouseClicks = rightMouseClicks;
            _ScrollClicks = scrollMouseClicks;
            _MouseTravel = mouseTravel;
        }
        public ClickCounts() {
            // empty for serialization
        }

        public void AddMouseEvent( MouseEventType clickEvent,  int count) {
            // MouseEventType.None has no case, so such events change no total.
            switch(clickEvent) {
                case MouseEventType.LeftClick:
                    _LeftMouseClicks += count;
                    break;
                case MouseEventType.MiddleClick:
                    _MiddleClicks += count;
                    break;
                case MouseEventType.RightClick:
                    _RightMouseClicks += count;
                    break;
                case MouseEventType.ScrollClick:
                    _ScrollClicks += count;
                    break;
            }
        }

        public void AddKeyDown( KeyEventArgs e) {
            // The key data in e is not read; each call counts as one press.
            _KeyboardClicks++;
        }
    }   
}
