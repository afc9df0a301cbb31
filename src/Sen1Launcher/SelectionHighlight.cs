/*
 * Draws a pulsing rounded outline that Launcher places around the gamepad-selected control. It
 * never takes a tab stop, input-method input or focus cues, and each paint moves a glow counter
 * one step to fade the outline's opacity up and down.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sen1Launcher {
    public class SelectionHighlight : Control {
        public SelectionHighlight() {
            // The designer sets a transparent BackColor, which a Control takes only with this style.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStop = false;
            TabIndex = 0;
        }

        /// <summary>
        /// Glow position, from 0 to glowTime; glowForward says which way it moves on the next
        /// paint.
        /// </summary>
        int glowTick = 0;
        int glowTime = 60;
        bool glowForward = true;

        protected override bool CanEnableIme {
            get {
                return false;
            }
        }

        protected override bool ShowFocusCues {
            get {
                return false;
            }
        }

        /// <summary>
        /// Checks its arguments, then strokes a rounded-rectangle path with the given pen and
        /// disposes the path.
        /// </summary>
        public static void DrawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius) {
            if (graphics == null)
                throw new ArgumentNullException("graphics");
            if (pen == null)
                throw new ArgumentNullException("pen");

            using (GraphicsPath path = RoundedRectangle(bounds, cornerRadius))
                graphics.DrawPath(pen, path);
        }

        /// <summary>
        /// Builds the outline from four quarter arcs of one square, moved corner to corner
        /// clockwise from the top left; CloseFigure joins them with straight edges.
        /// </summary>
        private static GraphicsPath RoundedRectangle(Rectangle bounds, int cornerRadius) {
            int diameter = cornerRadius * 2;
            Rectangle arc = new Rectangle(bounds.X, bounds.Y, diameter, diameter);
            GraphicsPath path = new GraphicsPath();

            // top left arc  
            path.AddArc(arc, 180, 90);

            // top right arc  
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc  
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        protected override void OnPaint(PaintEventArgs pe) {
            // The counter rises to 60 and then falls back to 0, so one full pulse takes 120
            // paints.
            if (glowForward) {
                ++glowTick;
                if(glowTick == glowTime) {
                    glowForward = false;
                }
            }
            else {
                --glowTick;
                if(glowTick == 0) {
                    glowForward = true;
                }
            }
            // Alpha runs from 150 to 255: a tick of 0 gives 150, 30 gives 3150 / 60 = 52 + 150 =
            // 202, and 60 gives 255.
            int alpha = (glowTick * 105) / glowTime + 150;
            var brush = new SolidBrush(Color.FromArgb(alpha, 102, 179, 255));
            var pen = new Pen(brush, 3.0f);
            // Inset by 2 pixels so the 3-pixel pen stays inside the control's bounds.
            DrawRoundedRectangle(pe.Graphics, pen, new Rectangle(2, 2, Size.Width - 3, Size.Height - 3), 5);
            pen.Dispose();
            brush.Dispose();
        }
    }
}
