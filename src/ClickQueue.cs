/*
 * Wraps a Windows Forms mouse event as a click kind plus a position, both fixed at construction,
 * under an empty common base type; a separate empty type is declared alongside.
 */
using System.Windows.Forms;

namespace KeyNumerate {
    /// <summary>
    /// Base of the click events.
    /// </summary>
    internal abstract class ClickEvent {
    }

    internal class MouseClickEvent: ClickEvent {
        private MouseEventType mouseEventType;
        private int _X;
        private int _Y;

        public MouseClickEvent(MouseEventArgs e) {
            switch(e.Button) {
                case MouseButtons.Left:
                    mouseEventType = MouseEventType.LeftClick;
                    break;
                case MouseButtons.Middle:
                    mouseEventType = MouseEventType.MiddleClick;
                    break;
                case MouseButtons.Right:
                    mouseEventType = MouseEventType.RightClick;
                    break;
                // Any button other than left, middle or right, including no button, becomes a
                // scroll when the wheel delta is nonzero and None otherwise.
                default:
                    if (e.Delta != 0) {
                        mouseEventType = MouseEventType.ScrollClick;
                    } else {
                        mouseEventType = MouseEventType.None;
                    }
                    break;


            }
            _X = e.X;
            _Y = e.Y;
        }

        public MouseEventType MouseEventType {
            get { return mouseEventType; }
        }

        public int X {
            get {
                // Negative coordinates are clamped, so an X of -5 reads as 0, while 0 and above
                // pass through unchanged.
                if (_X < 0) {
                    return 0;
                }
                return _X;
            }
        }

        public int Y {
            get {
                if (_Y < 0) {
                    return 0;
                }
                return _Y;
            }
        }
    }

    internal class SaveDataEvent {

    }
}
