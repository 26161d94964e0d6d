// Stand-in for the MW6 DataMatrix font encoder (not served): only the members that
// Braradex.Utils.CodeBars calls. The symbol is made by ZXing.Net's DataMatrix encoder; each row is
// given as text, a full block for a dark module and a space for a light one, since the
// "MW6 Matrix" font is not at hand. The encode mode, preferred format and tilde options are not
// used: ZXing picks the encodation and the smallest square symbol.
using System.Text;
using ZXing;
using ZXing.Datamatrix;

namespace MW6DataMatrix
{
    public class Font
    {
        private string[] rows = new string[0];

        public void Encode(string message, int encodeMode, int preferredFormat, bool tilde)
        {
            ZXing.Common.BitMatrix matrix = new DataMatrixWriter().encode(message, BarcodeFormat.DATA_MATRIX, 0, 0);
            rows = new string[matrix.Height];
            for (int y = 0; y < matrix.Height; y++)
            {
                var row = new StringBuilder(matrix.Width);
                for (int x = 0; x < matrix.Width; x++)
                    row.Append(matrix[x, y] ? '\u2588' : ' ');
                rows[y] = row.ToString();
            }
        }

        public int GetRows()
        {
            return rows.Length;
        }

        public string GetRowStringAt(int row)
        {
            return rows[row];
        }
    }
}
