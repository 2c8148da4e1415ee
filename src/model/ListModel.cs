namespace SplitScreenTool.model
{
    /// <summary>
    /// 播放表：a play schedule holding scenes. Day is "yyyy-MM-dd"; Week and Month hold 1-based
    /// numbers such as "1,3,5".
    /// </summary>
    public class ListModel
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }

        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public bool IsEveryDay { get; set; }

        public string Day { get; set; }

        public string Week { get; set; }

        public string Month { get; set; }

        /// <summary>
        /// The list combo box shows each item by its display name.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
