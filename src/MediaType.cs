namespace SplitScreenTool
{
    /// <summary>
    /// 媒体类型：V 视频、P 图片、M 背景音乐、C 字幕。The names are written into ProgramModel.Type,
    /// for example "V+P".
    /// </summary>
    public enum MediaType
    {
        V,
        P,
        M,
        C
    }
}
