/*
 * Reads at most the first four bytes of a file and maps a byte order mark to an Encoding. It
 * returns null when no mark matches, including for files shorter than the shortest mark.
 */
using System.IO;
using System.Text;

namespace CsvViewer
{
    /// <summary>
    /// BOM（バイトオーダーマーク）による文字コード判別
    /// </summary>
    static class DetectBOM
    {
        /// <summary>
        /// ファイル先頭のBOMから文字コードを取得する
        /// </summary>
        /// <param name="p_fname">ファイル名</param>
        /// <returns>BOMが示す文字コード、BOMが無い場合はnull</returns>
        public static Encoding getBOM(string p_fname)
        {
            // Four bytes cover the longest mark checked (UTF-32). len records how many bytes were
            // actually read, so a file of 0 to 3 bytes can only match the shorter marks or none.
            byte[] bs = new byte[4];
            int len;
            // FileShare.ReadWrite lets the read succeed while another process has the file open
            // for writing.
            using (FileStream fs = new FileStream(p_fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                len = fs.Read(bs, 0, bs.Length);
            }

            // UTF-32(LE)はUTF-16(LE)と先頭2バイトが同じなので先に判定する
            if (4 <= len && bs[0] == 0xFF && bs[1] == 0xFE && bs[2] == 0x00 && bs[3] == 0x00)
            {
                return Encoding.UTF32;
            }
            if (4 <= len && bs[0] == 0x00 && bs[1] == 0x00 && bs[2] == 0xFE && bs[3] == 0xFF)
            {
                // Big-endian UTF-32: the constructor arguments are bigEndian and byteOrderMark.
                return new UTF32Encoding(true, true);
            }
            if (3 <= len && bs[0] == 0xEF && bs[1] == 0xBB && bs[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            // UTF-7は未対応のため呼出し元で判定できるようEncoding.UTF7を返す
            if (4 <= len && bs[0] == 0x2B && bs[1] == 0x2F && bs[2] == 0x76 &&
                (bs[3] == 0x38 || bs[3] == 0x39 || bs[3] == 0x2B || bs[3] == 0x2F))
            {
                return Encoding.UTF7;
            }
            if (2 <= len && bs[0] == 0xFF && bs[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (2 <= len && bs[0] == 0xFE && bs[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            // No match, including an empty file (len 0), yields null.
            return null;
        }
    }
}
