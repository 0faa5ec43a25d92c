// Stand-in for ButtonM of the outside control library landptf, which no registry serves: it paints
// its BackgroundImage, then ImageM with TextM centred on it, takes the Move look under the mouse and
// the Leave look after, and raises ButtonClick with the click's MouseEventArgs.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace landptf.controls
{
    public class ButtonM : UserControl
    {
        private Color backColorM = Color.Transparent;
        private Image imageM;
        private string textM;

        public event EventHandler ButtonClick;

        public Color BackColorMove { get; set; }
        public Color BackColorLeave { get; set; }
        public Image ImageMove { get; set; }
        public Image ImageLeave { get; set; }
        public Font FontM { get; set; }
        public Color TextColor { get; set; }
        public string LabelId { get; set; }

        public Color BackColorM
        {
            get { return backColorM; }
            set { backColorM = value; Invalidate(); }
        }

        public Image ImageM
        {
            get { return imageM; }
            set { imageM = value; Invalidate(); }
        }

        public string TextM
        {
            get { return textM; }
            set { textM = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(backColorM))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (imageM != null)
            {
                e.Graphics.DrawImage(imageM, ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, textM, FontM ?? Font, ClientRectangle, TextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            BackColorM = BackColorMove;
            ImageM = ImageMove;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackColorM = BackColorLeave;
            ImageM = ImageLeave;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ButtonClick != null)
            {
                ButtonClick(this, e);
            }
        }
    }
}
