// Stand-in for FormM of the outside control library landptf, which no registry serves: a form
// without a window border that shows TitleText at its top left and closes from the "×" at its top
// right.
using System.Drawing;
using System.Windows.Forms;

namespace landptf.controls
{
    public class FormM : Form
    {
        private string titleText;

        public FormM()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; Text = value; Invalidate(); }
        }

        private Rectangle CloseBox
        {
            get { return new Rectangle(ClientSize.Width - 30, 0, 30, 30); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = Color.FromArgb(94, 103, 126);
            TextRenderer.DrawText(e.Graphics, titleText, Font, new Point(10, 8), color);
            TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && CloseBox.Contains(e.Location))
            {
                Close();
            }
        }
    }
}
