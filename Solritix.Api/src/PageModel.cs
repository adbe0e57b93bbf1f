namespace Solritix.Api
{
    /// <summary>
    /// ShowInfo drives the grid display, while HideInfo holds the data actually declared.
    /// </summary>
    public class PageModel
    {
        /// <summary>
        ///  用于显示表格的数据
        /// </summary>
        public BaseModel ShowInfo { get; set; }
        /// <summary>
        ///  真实报税数据
        /// </summary>
        public BaseModel HideInfo { get; set; }
    }
}
