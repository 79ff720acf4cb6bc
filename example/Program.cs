/*
 * Runs a console demonstration of ClickCounts. Five made-up mouse events are each wrapped in a
 * MouseClickEvent, printed with their type and position, and counted once, followed by one key
 * press. The counts are then written with BinaryFormatter to a temp file and read back, and both
 * are printed so the lines can be compared.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace KeyNumerate {
    /// <summary>
    /// Does a window's part: feeds a few mouse and key events into a ClickCounts, then saves and restores it.
    /// </summary>
    internal static class Program {
        private static void Main() {
            var counts = new ClickCounts();
            var mouseEvents = new[] {
                new MouseEventArgs(MouseButtons.Left, 1, 100, 200, 0),
                new MouseEventArgs(MouseButtons.Left, 1, 110, 210, 0),
                new MouseEventArgs(MouseButtons.Right, 1, 120, 220, 0),
                new MouseEventArgs(MouseButtons.Middle, 1, 130, 230, 0),
                new MouseEventArgs(MouseButtons.None, 0, -10, 240, -120),
            };
            foreach (var e in mouseEvents) {
                var click = new MouseClickEvent(e);
                Console.WriteLine("{0} at ({1}, {2})", click.MouseEventType, click.X, click.Y);
                counts.AddMouseEvent(click.MouseEventType, 1);
            }
            counts.AddKeyDown(new KeyEventArgs(Keys.A));
            Print("Counted", counts);

            // The name is fixed, so File.Create overwrites the file left by any earlier run.
            var path = Path.Combine(Path.GetTempPath(), "KeyNumerate.counts");
            var formatter = new BinaryFormatter();
            using (var file = File.Create(path)) {
                formatter.Serialize(file, counts);
            }
            // Disposing the write stream first flushes it and releases the handle before this
            // read. The restored copy is printed, not the object in memory.
            using (var file = File.OpenRead(path)) {
                Print("Restored from " + path, (ClickCounts)formatter.Deserialize(file));
            }
        }

        private static void Print(string title, ClickCounts counts) {
            Console.WriteLine("{0}: left {1}, middle {2}, right {3}, mouse clicks {4}, scroll {5}, keyboard {6}, travel {7}",
                title, counts.LeftMouseClicks, counts.MiddleClicks, counts.RightMouseClicks, counts.MouseClicks,
                counts.ScrollClicks, counts.KeyboardClicks, counts.MouseTravel);
        }
    }
}
