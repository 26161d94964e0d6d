// Stand-in for QrCode.Net's Gma.QrCodeNet.Encoding (not served): only the members that
// Braradex.Utils.CodeBars calls. The encoding is handed on to QRCoder.
using QRCoder;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel { L, M, Q, H }

    /// <summary>The modules of a QR symbol, true where dark.</summary>
    public class BitMatrix
    {
        private readonly bool[,] modules;

        public BitMatrix(bool[,] modules)
        {
            this.modules = modules;
        }

        public int Width { get { return modules.GetLength(0); } }

        public bool this[int x, int y] { get { return modules[x, y]; } }
    }

    public class QrCode
    {
        public BitMatrix Matrix { get; internal set; }
    }

    public class QrEncoder
    {
        private readonly ErrorCorrectionLevel level;

        public QrEncoder(ErrorCorrectionLevel errorCorrectionLevel)
        {
            level = errorCorrectionLevel;
        }

        public bool TryEncode(string content, out QrCode qrCode)
        {
            qrCode = new QrCode();
            try
            {
                using (var generator = new QRCodeGenerator())
                using (QRCodeData data = generator.CreateQrCode(content, (QRCodeGenerator.ECCLevel)(int)level))
                {
                    // The matrix is copied from QRCoder, whose module matrix includes a
                    // four-module light quiet zone on each side, so Width here is the symbol size
                    // plus eight, unlike QrCode.Net's matrix of the bare symbol.
                    int size = data.ModuleMatrix.Count;
                    var modules = new bool[size, size];
                    for (int y = 0; y < size; y++)
                        for (int x = 0; x < size; x++)
                            modules[x, y] = data.ModuleMatrix[y][x];
                    qrCode.Matrix = new BitMatrix(modules);
                }
                return true;
            }
            catch (QRCoder.Exceptions.DataTooLongException)
            {
                return false;
            }
        }
    }
}
