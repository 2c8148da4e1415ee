namespace SplitScreenTool.user_control
{
    /// <summary>
    /// 关闭分区
    /// </summary>
    public delegate void CloseHandler(object sender);

    /// <summary>
    /// 分区操作（全屏、打开文件）
    /// </summary>
    public delegate void OperateHandler(object sender);
}
