/*
 * Button that paints itself as a rounded rectangle: the corners outside CornerRadius keep the
 * parent's background, the inside is filled with FillColor and edged with a BorderWidth border in
 * BorderColor, and the Image and Text (in TextColor) are placed by ImageAlign, TextAlign and
 * TextImageRelation as a Button places them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App.Invoicing
{
    public class RoundedButton : Button
    {
        public int CornerRadius { get; set; } = 10;
        public int BorderWidth { get; set; }
        public Color FillColor { get; set; } = Palette.PrimaryColor;
        public Color BorderColor { get; set; } = Palette.BorderColor;
        public Color TextColor { get; set; } = Palette.BackgroundColor;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.Clear(Parent != null ? Parent.BackColor : BackColor);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int diameter = System.Math.Min(2 * CornerRadius, System.Math.Min(Width, Height) - 1);
            using (GraphicsPath path = new GraphicsPath())
            {
                if (diameter > 0)
                {
                    path.AddArc(0, 0, diameter, diameter, 180, 90);
                    path.AddArc(Width - 1 - diameter, 0, diameter, diameter, 270, 90);
                    path.AddArc(Width - 1 - diameter, Height - 1 - diameter, diameter, diameter, 0, 90);
                    path.AddArc(0, Height - 1 - diameter, diameter, diameter, 90, 90);
                    path.CloseFigure();
                }
                else
                {
                    path.AddRectangle(new Rectangle(0, 0, Width - 1, Height - 1));
                }
                using (Brush fill = new SolidBrush(FillColor))
                {
                    graphics.FillPath(fill, path);
                }
                if (BorderWidth > 0)
                {
                    using (Pen pen = new Pen(BorderColor, BorderWidth))
                    {
                        graphics.DrawPath(pen, path);
                    }
                }
            }

            Rectangle content = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Rectangle textArea = content;
            if (Image != null)
            {
                Rectangle imageArea = new Rectangle(Place(content, Image.Size, ImageAlign), Image.Size);
                graphics.DrawImage(Image, imageArea);
                if (TextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    textArea = Rectangle.FromLTRB(imageArea.Right, content.Top, content.Right, content.Bottom);
                }
                else if (TextImageRelation == TextImageRelation.TextBeforeImage)
                {
                    textArea = Rectangle.FromLTRB(content.Left, content.Top, imageArea.Left, content.Bottom);
                }
            }
            int column = Column(TextAlign);
            TextFormatFlags flags = TextFormatFlags.WordBreak
                | (column == 2 ? TextFormatFlags.HorizontalCenter : column == 4 ? TextFormatFlags.Right : TextFormatFlags.Left)
                | ((int)TextAlign < 16 ? TextFormatFlags.Top : (int)TextAlign < 256 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom);
            TextRenderer.DrawText(graphics, Text, Font, textArea, Enabled ? TextColor : SystemColors.GrayText, flags);
        }

        /// <summary>
        /// 1 for a left, 2 for a centred and 4 for a right alignment, whichever its row.
        /// </summary>
        private static int Column(ContentAlignment alignment)
        {
            return ((int)alignment | (int)alignment >> 4 | (int)alignment >> 8) & 7;
        }

        private static Point Place(Rectangle area, Size size, ContentAlignment alignment)
        {
            int column = Column(alignment);
            int x = column == 1 ? area.Left : column == 2 ? area.Left + (area.Width - size.Width) / 2 : area.Right - size.Width;
            int y = (int)alignment < 16 ? area.Top : (int)alignment < 256 ? area.Top + (area.Height - size.Height) / 2 : area.Bottom - size.Height;
            return new Point(x, y);
        }
    }
}
