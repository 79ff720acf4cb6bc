/*
 * xUnit tests that pin down how ClickCounts tallies events and survives a binary round trip. They
 * build WinForms event arguments directly, pass mouse events through MouseClickEvent to get a
 * MouseEventType, and compare the counters with expected values. The round-trip test also fixes
 * the order of the six-argument constructor.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace KeyNumerate {
    public class ClickCountsTests {

        [Fact]
        public void MouseEventsAreClassifiedAndTallied() {
            var counts = new ClickCounts();
            var events = new[] {
                new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0),
                new MouseEventArgs(MouseButtons.Middle, 1, 10, 20, 0),
                new MouseEventArgs(MouseButtons.Right, 1, 10, 20, 0),
                new MouseEventArgs(MouseButtons.Right, 1, 10, 20, 0),
                new MouseEventArgs(MouseButtons.None, 0, -5, -7, 120),
                new MouseEventArgs(MouseButtons.None, 0, 10, 20, 0),
            };
            foreach (var e in events) {
                counts.AddMouseEvent(new MouseClickEvent(e).MouseEventType, 1);
            }
            var scroll = new MouseClickEvent(events[4]);
            var left = new MouseClickEvent(events[0]);

            // A scroll event is expected to report (0, 0) even though its arguments carry (-5,
            // -7), while a click keeps its coordinates.
            Assert.Equal(0, scroll.X);
            Assert.Equal(0, scroll.Y);
            Assert.Equal(10, left.X);
            Assert.Equal(20, left.Y);
            // Only the three buttons make up MouseClicks (1 + 1 + 2 = 4). The wheel event with
            // delta 120 goes to ScrollClicks, and the buttonless event with zero delta changes
            // nothing.
            Assert.Equal(1, counts.LeftMouseClicks);
            Assert.Equal(1, counts.MiddleClicks);
            Assert.Equal(2, counts.RightMouseClicks);
            Assert.Equal(1, counts.ScrollClicks);
            Assert.Equal(4, counts.MouseClicks);
        }

        [Fact]
        public void NoneAndUnlistedTypesChangeNothingAndNegativeCountsLower() {
            // The third argument is the left-click count, so MouseClicks starts at 5, and None and
            // the undefined value 7 must leave it there.
            var counts = new ClickCounts(0, 0, 5, 0, 0, 0);
            counts.AddMouseEvent(MouseEventType.None, 3);
            counts.AddMouseEvent((MouseEventType)7, 3);
            Assert.Equal(5, counts.MouseClicks);
            Assert.Equal(0, counts.ScrollClicks);

            counts.AddMouseEvent(MouseEventType.LeftClick, -2);
            Assert.Equal(3, counts.LeftMouseClicks);
        }

        [Fact]
        public void EachKeyDownCountsOne() {
            var counts = new ClickCounts();
            counts.AddKeyDown(new KeyEventArgs(Keys.A));
            counts.AddKeyDown(new KeyEventArgs(Keys.Shift | Keys.Enter));
            Assert.Equal(2, counts.KeyboardClicks);
        }

        [Fact]
        public void BinaryRoundTripKeepsEveryValue() {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, new ClickCounts(1, 2, 3, 4, 5, 6));
            // Serialize leaves the stream at its end, so it is rewound for Deserialize to read
            // from the first byte.
            stream.Position = 0;
            var restored = (ClickCounts)formatter.Deserialize(stream);

            Assert.Equal(1, restored.KeyboardClicks);
            Assert.Equal(2, restored.MiddleClicks);
            Assert.Equal(3, restored.LeftMouseClicks);
            Assert.Equal(4, restored.RightMouseClicks);
            Assert.Equal(5, restored.ScrollClicks);
            Assert.Equal(6, restored.MouseTravel);
        }
    }
}
