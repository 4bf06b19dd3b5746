/*
 * Picks a text encoding from a file's leading byte-order mark and falls back to gb2312 when none
 * is recognised. parseHosts calls the path overload, which opens the file for reading and passes
 * the stream to the stream overload.
 */
using System.IO;
using System.Text;

namespace hostool
{
    /// <summary>
    /// 找出一个txt文本文件的编码方式，支持unicode bigunicode ucs4 ASCII UTF-8编码
    /// </summary>
    public class TxtFileEncoder
    {
        /// <summary>
        /// Opens the file read-only and closes it after sniffing, also when the sniff throws.
        /// </summary>
        public static Encoding GetEncoding(string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
                return GetEncoding(fs);
        }
        /// <summary>
        /// 通过给定的文件流，判断文件的编码类型
        /// </summary>
        /// <param name="fs">文件流</param>
        /// <returns></returns>
        public static Encoding GetEncoding(FileStream fs)
        {
            // The default also covers files shorter than 3 bytes.
            Encoding r = Encoding.GetEncoding("gb2312");
            byte[] bom = new byte[4];
            if (fs.Length >= 3)
            {
                // Reads up to 4 bytes. For a 3-byte file, bom[3] keeps its zero value.
                fs.Read(bom, 0, 4);
                if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf)
                {
                    r = Encoding.UTF8;
                }
                else if (bom[0] == 0xFF && bom[1] == 0xFE && bom[2] == 0x00 && bom[3] == 0x00)
                {
                    // This test must come before the UTF-16 one, because FF FE is also the start
                    // of FF FE 00 00.
                    r = Encoding.UTF32;
                }
                else if (bom[0] == 0xFF && bom[1] == 0xFE)
                {
                    r = Encoding.Unicode;
                }
                else if (bom[0] == 0xFE && bom[1] == 0xFF)
                {
                    r = Encoding.BigEndianUnicode;
                }
                else if (bom[0] == 0x00 && bom[1] == 0x00)
                {
                    // The first true selects big-endian order and the second emits a byte-order
                    // mark.
                    r = new UTF32Encoding(true, true);
                }
            }
            return r;
        }
    }
}
