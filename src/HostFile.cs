/*
 * Data holder for one listed hosts file; InputForm sets its Name from the name dialog.
 */
using System.IO;

namespace hostool
{
    /// <summary>
    /// 文件列表中的一个hosts文件
    /// </summary>
    public class HostFile
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public FileInfo File { get; set; }
        public bool Using { get; set; }
    }
}
