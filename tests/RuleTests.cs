/*
 * Checks hosts parsing through a live Form1 built by Window, encoding detection on a temp file,
 * and row moves in Utils on a hand-built group list. Each test writes its own input, so every
 * expected value traces back to the strings written here.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using hostool;
using Xunit;

namespace tests
{
    public class RuleTests
    {
        [Fact]
        public void ParseHosts_splits_a_disabled_description_reuses_a_repeated_group_and_reads_an_ip_alone()
        {
            using (var w = new Window())
            {
                File.WriteAllText(w.Dir + "hosts.x", "#### a\r\n10.0.0.1 x.test\r\n#### b\r\n10.0.0.2 y.test\r\n#### a\r\n## 10.0.0.3 z.test # note\r\n10.0.0.4\r\n# 10.0.0.5 # ip alone\r\n");
                List<HostGroup> groups = w.Form.parseHosts(new HostFile { Path = w.Dir + "hosts.x" });
                // The unnamed default group comes first even though no line precedes the first
                // heading.
                Assert.Equal(new[] { "未分组", "a", "b" }, groups.Select(g => g.GroupName));
                Assert.Equal(new[] { "x.test", "z.test", "", "" }, groups[1].Items.Select(i => i.Domain));
                // A line holding only an IP, bare or commented, still yields an item with an empty
                // domain.
                Assert.Equal(new[] { "10.0.0.4", "10.0.0.5" }, groups[1].Items.Skip(2).Select(i => i.Ip));
                HostItem z = groups[1].Items[1];
                Assert.Equal(new object[] { (int)HostStatus.Disable, "10.0.0.3", "a", "note" }, new object[] { z.Status, z.Ip, z.GroupName, z.Desc.Trim() });
            }
        }

        [Fact]
        public void TxtFileEncoder_reads_byte_order_marks_and_falls_back_to_gb2312()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "127.0.0.1 a.test", new UTF8Encoding(true));
            Assert.Equal(Encoding.UTF8, TxtFileEncoder.GetEncoding(file));
            File.WriteAllText(file, "127.0.0.1 a.test", new UTF8Encoding(false));
            // Without a byte order mark, even plain ASCII is reported as gb2312.
            Assert.Equal("gb2312", TxtFileEncoder.GetEncoding(file).BodyName);
            foreach (Encoding bom in new Encoding[] { Encoding.BigEndianUnicode, new UTF32Encoding(true, true), Encoding.UTF32 })
            {
                File.WriteAllText(file, "127.0.0.1 a.test", bom);
                // Compared by WebName, since the detected encoding need not be the same instance
                // used to write.
                Assert.Equal(bom.WebName, TxtFileEncoder.GetEncoding(file).WebName);
            }
        }

        [Fact]
        public void Utils_moves_stay_inside_the_group()
        {
            var a = new HostItem { Domain = "a", GroupName = "g" };
            var b = new HostItem { Domain = "b", GroupName = "g" };
            var groups = new List<HostGroup>
            {
                new HostGroup { GroupName = "f", Items = new List<HostItem> { new HostItem() } },
                new HostGroup { GroupName = "g", Items = new List<HostItem> { a, b } }
            };
            // Moving the first item up or the last item down changes nothing, and neither move
            // crosses into group f.
            Utils.MoveRow(groups, a, -1);
            Utils.MoveRow(groups, b, 1);
            Assert.Equal(new[] { a, b }, groups[1].Items);
            Assert.False(Utils.isMoveUpEnable(groups, a));
            Assert.False(Utils.isMoveDownEnable(groups, b));
            Utils.MoveRow(groups, a, 1);
            Assert.Equal(new[] { b, a }, groups[1].Items);
        }
    }
}
