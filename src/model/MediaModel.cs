namespace SplitScreenTool.model
{
    /// <summary>
    /// 分区：an area of a scene, Id "ProgramId_n", placed in screen units. Its clip table is named
    /// by its Id.
    /// </summary>
    public class MediaModel
    {
        public string Id { get; set; }

        public string ProgramId { get; set; }

        public string DisplayName { get; set; }

        public MediaType Type { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool AllMedia { get; set; }
    }
}
