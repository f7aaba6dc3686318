/*
 * The program's colour scheme: static colours that the forms and controls read when they theme
 * themselves.
 */
using System.Drawing;

namespace App.Invoicing
{
    public static class Palette
    {
        public static readonly Color PrimaryColor = Color.FromArgb(52, 73, 94);
        public static readonly Color BackgroundColor = Color.White;
        public static readonly Color SubtleColor = Color.FromArgb(236, 240, 241);
        public static readonly Color LinkColor = Color.FromArgb(41, 128, 185);
        public static readonly Color TextColor = Color.FromArgb(44, 62, 80);
        public static readonly Color HoverColor = Color.FromArgb(72, 99, 126);
        public static readonly Color AccentColor = Color.FromArgb(230, 126, 34);
        public static readonly Color BorderColor = Color.FromArgb(189, 195, 199);
    }
}
