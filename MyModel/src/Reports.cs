namespace MyModel
{
    /// <summary>
    /// Holds the identifier, number and name of one repair report.
    /// </summary>
    public class Reports
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string pid { get; set; }
        /// <summary>
        /// 报修编号
        /// </summary>
        public string report_no { get; set; }
        /// <summary>
        /// 报修名称
        /// </summary>
        public string report_name { get; set; }
    }
}
