// Stand-in for QrCode.Net's Gma.QrCodeNet.Encoding.Windows.Controls.Renderer (not served):
// draws a BitMatrix with System.Drawing, moduleSize pixels per module.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Gma.QrCodeNet.Encoding.Windows.Controls
{
    public class Renderer
    {
        private readonly int moduleSize;
        private readonly Brush darkBrush;
        private readonly Brush lightBrush;

        public Renderer(int moduleSize, Brush darkBrush, Brush lightBrush)
        {
            this.moduleSize = moduleSize;
            this.darkBrush = darkBrush;
            this.lightBrush = lightBrush;
        }

        public void WriteToStream(BitMatrix matrix, Stream stream, ImageFormat imageFormat)
        {
            int size = matrix.Width * moduleSize;
            using (var bitmap = new Bitmap(size, size))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.FillRectangle(lightBrush, 0, 0, size, size);
                    for (int x = 0; x < matrix.Width; x++)
                        for (int y = 0; y < matrix.Width; y++)
                            if (matrix[x, y])
                                graphics.FillRectangle(darkBrush, x * moduleSize, y * moduleSize, moduleSize, moduleSize);
                }
                bitmap.Save(stream, imageFormat);
            }
        }
    }
}
