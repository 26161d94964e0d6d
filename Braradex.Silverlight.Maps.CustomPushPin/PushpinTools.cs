using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Braradex.Silverlight.Maps.CustomPushPin
{
    public static class PushpinTools
    {
        /// <summary>
        /// An image of the given size from iconUri, shifted by offset within the pin.
        /// </summary>
        public static UIElement CreateImagePushpin(Uri iconUri, double width, double height, Point offset)
        {
            return new Image
            {
                Source = new BitmapImage(iconUri),
                Width = width,
                Height = height,
                Margin = new Thickness(offset.X, offset.Y, 0, 0)
            };
        }
    }
}
