namespace rename
{
    /// <summary>
    /// Categories used to group files for renaming; only Images can also be resized.
    /// </summary>
    public enum FileType
    {
        Images,         //图像
        Doc,            //Word
        Excel,          //Excel
        PowerPoint,     //幻灯片
        Access,         //Access

        PDF,            //PDF文件
        Movie           //视频
    }
}
