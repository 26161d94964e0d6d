using System;
using System.Windows;
using System.Windows.Media;

namespace Braradex.Silverlight.Maps.CustomPushPin
{
    /// <summary>
    /// How a CustomPushpin looks: its icon (an element of its own, or an image from IconUri of the
    /// given size, shifted by IconOffset) and its label (text, colour, size, shifted by TextOffset).
    /// </summary>
    public class CustomIconSpecification
    {
        public UIElement Icon { get; set; }

        public Uri IconUri { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public Point IconOffset { get; set; }

        public string TextContent { get; set; }

        public Brush TextColor { get; set; }

        public double FontSize { get; set; }

        public Point TextOffset { get; set; }
    }
}
