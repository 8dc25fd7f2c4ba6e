namespace BelreTro.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找按钮图片。
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("BelreTro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bin_recycle
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("bin_recycle");
            }
        }

        internal static System.Drawing.Bitmap help
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("help");
            }
        }

        internal static System.Drawing.Bitmap search_minus
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("search_minus");
            }
        }
    }
}
