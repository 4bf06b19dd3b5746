// Stand-in for the maker's UDP helper, whose service is not to be had: it sends nothing.
using System.Windows.Forms;

namespace Nets
{
    public class UdpHelper
    {
        private static UdpHelper instance;

        public static UdpHelper Instance(Form form)
        {
            return instance ?? (instance = new UdpHelper());
        }

        public void Start(string address, string appName, string appVersion)
        {
        }
    }
}
