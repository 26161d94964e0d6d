/*
 * These tests check the images made by Common's generators. ReadPng requires the bytes to begin
 * with PngSignature and loads them as a Bitmap. One test decodes a QR code back to its text, and
 * the other checks the fixed pixel sizes of the Code 39 and Data Matrix images.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ZXing;

namespace Braradex.Utils.CodeBars.Test
{
    [TestClass]
    public class CommonTest
    {
        private static readonly byte[] PngSignature = { 0x89, 0x50, 0x4E, 0x47 };

        private static Bitmap ReadPng(byte[] bytes)
        {
            Assert.IsNotNull(bytes);
            // Fewer than four bytes throws here, which also fails the test.
            CollectionAssert.AreEqual(PngSignature, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
            return new Bitmap(new MemoryStream(bytes));
        }

        [TestMethod]
        public void GenerateQRCode_GivesAPngThatReadsBackAsTheText()
        {
            const string text = "DORRARIO|Persona:3f2a9c|CI 4455667 LP";

            using (Bitmap image = ReadPng(Common.GenerateQRCode(text, ImageFormat.Png)))
            {
                var reader = new BarcodeReader();
                // The reader is limited to QR codes, so it cannot read the image as any other
                // symbology.
                reader.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
                Result result = reader.Decode(image);

                // Decode gives null when it finds no code in the image.
                Assert.IsNotNull(result, "the QR code does not read back");
                Assert.AreEqual(text, result.Text);
            }
        }

        [TestMethod]
        public void GenerateImageCodeBar39_AndDataMatrix_GivePngsOfTheirFixedSizes()
        {
            using (Bitmap bar39 = ReadPng(Common.GenerateImageCodeBar39("A1234")))
            {
                Assert.AreEqual(new Size(300, 60), bar39.Size);
            }
            using (Bitmap matrix = ReadPng(Common.GenerateImageDataMatrix("A1234")))
            {
                Assert.AreEqual(new Size(150, 150), matrix.Size);
            }
        }
    }
}
