namespace ZxFlowChart
{
    /// <summary>
    /// 分支类型: Main, Left, Right
    /// </summary>
    public enum BranchType
    {
        Main,
        Left,
        Right
    }
}
