/*
 * Helpers for WinForms controls: a depth-first walk that runs an action on a control and then on
 * every nested child, and a TrackBar step that wraps past Maximum.
 */
using System;
using System.Windows.Forms;

namespace Sen1Launcher
{
    public static class ControlExtensions
    {
        public static void ForAllControls(this Control container, Action<Control> action) {
            action(container);
            foreach (Control child in container.Controls) {
                child.ForAllControls(action);
            }
        }
    }
    public static class TrackbarExtensions {
        public static void shiftValue(this TrackBar track, int left, int large) {
            if (left == 0) {
                return;
            }
            int next = track.Value + large;
            if (next > track.Maximum) {
                // Wrap example: Minimum 40, Maximum 70, Value 65, large 10 gives next 75, then 40
                // + 75 - 70 - 1 = 44.
                next = track.Minimum + next - track.Maximum - 1;
            }
            track.Value = next;
        }
    }
}
