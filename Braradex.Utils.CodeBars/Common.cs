/*
 * Turns a string into PNG or other image bytes showing a barcode, in one of three ways. The Data
 * Matrix and Code 39 methods draw text in a barcode font onto a fixed-size white bitmap and pass
 * it to Utils.BmpToBytes for PNG encoding. The Data Matrix method first has an encoder split the
 * data into row strings and joins them with line breaks. The QR method encodes with QrCodeNet and
 * renders the module matrix straight into a stream.
 */
namespace Braradex.Utils.CodeBars {

    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using Gma.QrCodeNet.Encoding;
    using Gma.QrCodeNet.Encoding.Windows.Controls;


    public class Common
    {
        #region methods

        /// <summary>
        /// The image is always 150 by 150 pixels, and the rows are drawn at the font's size without
        /// scaling to fit.
        /// </summary>
        public static byte[] GenerateImageDataMatrix(string mystring)
        {
            Bitmap bmp = null;
            Graphics graphics = null;
            Font font = null;
            try
            {
                int encodeMode = 0;
                int preferredFormat = 0;
                bool tilde = false;
                MW6DataMatrix.Font matrixFont = new MW6DataMatrix.Font();
                matrixFont.Encode(mystring, encodeMode, preferredFormat, tilde);
                int rows = matrixFont.GetRows();
                string newLine = "\r\n";
                // The text starts with a line break and each row ends with one, so three rows give
                // "\r\n" + r0 + "\r\n" + r1 + "\r\n" + r2 + "\r\n".
                string text = newLine;
                for (int row = 0; row < rows; row++)
                {
                    text += matrixFont.GetRowStringAt(row);
                    text += newLine;
                }
                font = new Font("MW6 Matrix", 14f, GraphicsUnit.Pixel);
                // This 1 by 1 bitmap only supplies a Graphics for measuring, and it is disposed
                // before the real canvas is made.
                bmp = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
                graphics = Graphics.FromImage(bmp);
                SizeF textSize = graphics.MeasureString(text, font);
                int width = 150;
                int height = 150;
                graphics.Dispose();
                bmp.Dispose();
                bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                graphics = Graphics.FromImage(bmp);
                // A new 32bpp ARGB bitmap starts fully transparent, so it is filled white before
                // the bars are drawn.
                graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, width, height));
                graphics.DrawString(text, font, Brushes.Black, 0f, 0f);
                return Utils.BmpToBytes(bmp);
            }
            catch (Exception ex)
            {
                // Any failure is written to the console, and the caller gets null instead of an
                // exception.
                Console.WriteLine(ex.ToString());
                return null;
            }
            finally
            {
                // This also runs after a successful return, once BmpToBytes has produced the
                // bytes.
                if (graphics != null) graphics.Dispose();
                if (bmp != null) bmp.Dispose();
                if (font != null) font.Dispose();
            }
        }

        public static byte[] GenerateImageCodeBar39(string mystring)
        {
            Bitmap bmp = null;
            Graphics graphics = null;
            Font font = null;
            try
            {
                // The asterisks are Code 39 start and stop characters, so "AB12" is drawn as
                // "*AB12*".
                string text = "*" + mystring + "*";
                font = new Font("Free 3 of 9 Extended", 70f, GraphicsUnit.Pixel);
                bmp = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
                graphics = Graphics.FromImage(bmp);
                SizeF textSize = graphics.MeasureString(text, font);
                // The canvas is fixed at 300 by 60, so at a 70 pixel font, long input runs past
                // the right edge.
                int width = 300;
                int height = 60;
                graphics.Dispose();
                bmp.Dispose();
                bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                graphics = Graphics.FromImage(bmp);
                graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, width, height));
                graphics.DrawString(text, font, Brushes.Black, 0f, 0f);
                return Utils.BmpToBytes(bmp);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }
            finally
            {
                if (graphics != null) graphics.Dispose();
                if (bmp != null) bmp.Dispose();
                if (font != null) font.Dispose();
            }
        }

        public static byte[] GenerateQRCode(string myString, ImageFormat format)
        {
            // Level H gives the most error correction and so the least capacity.
            QrEncoder encoder = new QrEncoder(ErrorCorrectionLevel.H);
            QrCode qrCode;
            // Text that cannot be encoded, such as one too long for the level, gives null.
            if (!encoder.TryEncode(myString, out qrCode))
                return null;
            Renderer renderer = new Renderer(5, Brushes.Black, Brushes.White);
            MemoryStream ms = new MemoryStream();
            // The image format is chosen by the caller, unlike the other two methods, which always
            // produce PNG.
            renderer.WriteToStream(qrCode.Matrix, ms, format);
            return ms.ToArray();
        }
        #endregion
    }
}
