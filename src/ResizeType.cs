namespace rename
{
    /// <summary>
    /// Resize mode for images: None keeps size, Percent scales, Size sets dimensions.
    /// </summary>
    public enum ResizeType
    {
        None,       //不进行大小调整
        Percent,    //百分比
        Size        //绝对值
    }
}
