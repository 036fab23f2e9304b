/*
 * Exercises FrameControl's mouse handling by calling its protected handlers through a subclass: a
 * press must set the focused frame before MouseDown subscribers run, a moving drag stops at the
 * control's edges, and a press on a frame's right edge stretches it only while
 * FixedFrameOnStretchLine is on.
 */
using System.Drawing;
using System.Windows.Forms;
using jrd001UILib;
using Xunit;

namespace mixerdev1004se.Tests
{
    public class FrameControlTests
    {
        class Mouse : FrameControl
        {
            public void Drag(int x, int y, int tx, int ty)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, tx, ty, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, tx, ty, 0));
            }
        }

        [Fact]
        public void PressFocusesFrameBeforeHandlersAndDragStaysInBounds()
        {
            Mouse c = new Mouse { Size = new Size(200, 100) };
            c.SetSubFrameNumber(4);
            // The focus index counts frames from 1, so index 4 is FrameArray[3].
            uint seen = 0;
            c.MouseDown += (s, e) => seen = c.GetFocusFrameIndex();

            // The frame is 100x50; moving it by (-300, -300) would leave the control, so it stops
            // at (0, 0).
            c.Drag(150, 75, -150, -225);       // inside frame 4: moves it, clamped to the corner
            Assert.Equal(4u, seen);
            Assert.Equal(new Rectangle(0, 0, 100, 50), c.FrameArray[3].FrameRect);

            c.Drag(98, 25, 148, 25);           // on its right stretch line: only that edge moves
            Assert.Equal(new Rectangle(0, 0, 150, 50), c.FrameArray[3].FrameRect);
            c.FixedFrameOnStretchLine = false; // stretch off: the same press moves the frame
            c.Drag(148, 25, 198, 25);
            Assert.Equal(new Rectangle(50, 0, 150, 50), c.FrameArray[3].FrameRect);
        }
    }
}
