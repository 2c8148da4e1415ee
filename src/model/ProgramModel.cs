namespace SplitScreenTool.model
{
    /// <summary>
    /// 场景：Id is "listId_innerId"; Type lists the media types of its areas, such as "V+P".
    /// Background is the image's file name and BackgroundPath its full path.
    /// </summary>
    public class ProgramModel
    {
        public string Id { get; set; }

        public int ListId { get; set; }

        public int InnerId { get; set; }

        public string DisplayName { get; set; }

        public string Type { get; set; }

        public string Background { get; set; }

        public string BackgroundPath { get; set; }

        /// <summary>
        /// The scene combo box shows each item by its display name.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
