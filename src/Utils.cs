/*
 * File helpers, plus helpers that reorder entries inside a group and across groups. The entry
 * helpers find an item's group by searching every group's Items for that object, and they do
 * nothing when no group holds it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace hostool
{
    public class Utils
    {
        /// <summary>
        /// 按行读取文件
        /// </summary>
        public static List<string> Read(string file, Encoding encoding)
        {
            return File.ReadAllLines(file, encoding).ToList();
        }

        /// <summary>
        /// 以指定编码写入文件，文件不存在时新建
        /// </summary>
        public static void Write(string file, string text, string encodingName)
        {
            // Encoding.GetEncoding throws for an unknown name; with "utf-8" the written file
            // starts with a byte order mark.
            File.WriteAllText(file, text, Encoding.GetEncoding(encodingName));
        }

        /// <summary>
        /// 右侧补空格至指定长度，超长不截断
        /// </summary>
        public static string FixedLength(string text, int length)
        {
            // Example: FixedLength("a.test", 8) gives "a.test" followed by two spaces.
            return text.PadRight(length);
        }

        public static bool isMoveUpEnable(List<HostGroup> groups, HostItem item)
        {
            HostGroup group = FindGroup(groups, item);
            // The first entry has index 0, so it can never move up; an item that is in no group
            // gives false.
            return group != null && group.Items.IndexOf(item) > 0;
        }

        public static bool isMoveDownEnable(List<HostGroup> groups, HostItem item)
        {
            HostGroup group = FindGroup(groups, item);
            return group != null && group.Items.IndexOf(item) < group.Items.Count - 1;
        }

        /// <summary>
        /// 在所在分组内移动一位，越界时不动
        /// </summary>
        public static void MoveRow(List<HostGroup> groups, HostItem item, int step)
        {
            HostGroup group = FindGroup(groups, item);
            if (group == null)
                return;
            int to = group.Items.IndexOf(item) + step;
            // Example: with two entries, moving the second by +1 gives to = 2, which equals Count,
            // so nothing changes.
            if (to < 0 || to >= group.Items.Count)
                return;
            // Example: in [a, b, c], moving a by +1 gives to = 1; removing a leaves [b, c], and
            // inserting at 1 gives [b, a, c].
            group.Items.Remove(item);
            group.Items.Insert(to, item);
        }

        /// <summary>
        /// 移动到指定分组的末尾
        /// </summary>
        public static void MoveToHostItem(List<HostGroup> groups, HostItem item, string groupName)
        {
            HostGroup target = groups.FirstOrDefault(g => g.GroupName == groupName);
            if (target == null)
                return;
            // When groupName is the item's own group, the item is taken out and re-added at the
            // end of that group.
            DelHostItem(groups, item);
            target.Items.Add(item);
            item.GroupName = groupName;
        }

        public static void DelHostItem(List<HostGroup> groups, HostItem item)
        {
            HostGroup group = FindGroup(groups, item);
            if (group != null)
                group.Items.Remove(item);
        }

        private static HostGroup FindGroup(List<HostGroup> groups, HostItem item)
        {
            // HostItem does not override Equals, so Contains matches the same object, not equal
            // field values.
            return groups.FirstOrDefault(g => g.Items.Contains(item));
        }
    }
}
