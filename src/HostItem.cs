namespace hostool
{
    /// <summary>
    /// hosts文件中的一行
    /// </summary>
    public class HostItem
    {
        public int Id { get; set; }
        /// <summary>
        /// One of the HostStatus values.
        /// </summary>
        public int Status { get; set; }
        public string GroupName { get; set; }
        public string Ip { get; set; }
        public string Domain { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Grid row of the item, set before it is edited.
        /// </summary>
        public int Index { get; set; }
    }
}
