/*
 * A GroupBox that paints its own frame instead of the system one. OnPaint clears the control,
 * draws the caption near the top left, and then draws a two-tone border. The dark outer line uses
 * half of each channel of the border colour, and a light line in the full colour runs one pixel
 * inside it. The top edge sits at half the caption height and leaves a gap for the text.
 * PrintValue stores a new border colour and repaints, and ConcatValue returns the colour in use.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Adapter
{
    class BaseList : GroupBox
    {
        /// <summary>
        /// Default border colour, a light gray. The outer line is drawn at half this, which is
        /// (110, 110, 110).
        /// </summary>
        Color borderColor = Color.FromArgb(220, 220, 220);

        public BaseList()
            : base()
        {
        }

        public BaseList(System.ComponentModel.IContainer Container)
        {
            // Registers the control with the given container so the container disposes it along
            // with its other components.
            Container.Add(this);
        }


        public Color ConcatValue()
        {

            return borderColor;
        }

        public void PrintValue(Color spec)
        {
            borderColor = spec;
            // Invalidate queues a repaint, so the new colour shows on the next OnPaint instead of
            // waiting for an unrelated redraw.
            this.Invalidate();
        }


        protected override void OnPaint(PaintEventArgs value)
        {
            // The caption size sets both where the top edge runs (half its height) and where the
            // top edge resumes after the text (its width plus 8).
            SizeF sizef = value.Graphics.MeasureString(this.Text, this.Font);
            // Clearing first is needed because this OnPaint does not call base.OnPaint, so nothing
            // else erases the previous frame.
            value.Graphics.Clear(this.BackColor);
            value.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), 10, 1);
            // Halving each channel gives the shadow tone. For example, (220, 220, 220) becomes
            // (110, 110, 110).
            Pen darkLine = new Pen(Color.FromArgb(borderColor.R / 2, borderColor.G / 2, borderColor.B / 2));
            // The top edge is drawn in two pieces: x 1 to 8 before the caption, and from caption
            // width plus 8 to the right edge after it, so the line does not cross the text.
            value.Graphics.DrawLine(darkLine, 1, sizef.Height / 2, 8, sizef.Height / 2);
            value.Graphics.DrawLine(darkLine, sizef.Width + 8f, sizef.Height / 2, this.Width - 2, sizef.Height / 2);
            value.Graphics.DrawLine(darkLine, 1, sizef.Height / 2, 1, this.Height - 2);
            value.Graphics.DrawLine(darkLine, 1, this.Height - 2, this.Width - 2, this.Height - 2);
            value.Graphics.DrawLine(darkLine, this.Width - 2, sizef.Height / 2, this.Width - 2, this.Height - 2);
            Pen lightLine = new Pen(borderColor);
            // The light lines repeat the frame shifted one pixel inward (x 2, y half-height plus
            // 1, right and bottom at size minus 3), which gives a raised look against the dark
            // lines.
            value.Graphics.DrawLine(lightLine, 2, sizef.Height / 2 + 1, 8, sizef.Height / 2 + 1);
            value.Graphics.DrawLine(lightLine, sizef.Width + 8, sizef.Height / 2 + 1, this.Width - 3, sizef.Height / 2 + 1);
            value.Graphics.DrawLine(lightLine, 2, sizef.Height / 2 + 1, 2, this.Height - 3);
            value.Graphics.DrawLine(lightLine, 2, this.Height - 3, this.Width - 3, this.Height - 3);
            value.Graphics.DrawLine(lightLine, this.Width - 3, sizef.Height / 2 + 1, this.Width - 3, this.Height - 3);
        }
    }
}
