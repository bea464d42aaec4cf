namespace 本软件
{
    /// <summary>
    /// Strongly typed access to 资源1.resx (blank placeholder art).
    /// </summary>
    internal class 资源1
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("本软件.资源1", typeof(资源1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 背景图
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("背景图"); }
        }

        internal static System.Drawing.Icon 工具小图标
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("工具小图标"); }
        }
    }
}
