/*
 * Data holder for a group; Utils reorders, adds and removes entries by changing its Items list
 * directly.
 */
using System.Collections.Generic;

namespace hostool
{
    /// <summary>
    /// 一个分组，条目按文件中的顺序排列
    /// </summary>
    public class HostGroup
    {
        public int Id { get; set; }
        public string GroupName { get; set; }
        public List<HostItem> Items { get; set; }
    }
}
