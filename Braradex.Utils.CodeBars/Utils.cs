/*
 * Encodes a bitmap as PNG bytes for the barcode generators.
 */
namespace Braradex.Utils.CodeBars {

    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;


    public class Utils
    {
        #region methods

        public static byte[] BmpToBytes(Bitmap bmp)
        {
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Png);
            byte[] bmpBytes = ms.ToArray();
            // The caller's bitmap is disposed here, so it must not be used after the call.
            bmp.Dispose();
            ms.Close();
            return bmpBytes;
        }
        #endregion
    }
}
