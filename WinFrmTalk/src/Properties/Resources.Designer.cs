namespace WinFrmTalk.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx; its images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("WinFrmTalk.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap avatar_default
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("avatar_default", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_arrow_down
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_arrow_down", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_nav_leaveCount
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_nav_leaveCount", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_talkfree
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_talkfree", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_talkfree_press
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_talkfree_press", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_TalkHead
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_TalkHead", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_tree_expand0
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_tree_expand0", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_tree_expand1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_tree_expand1", Culture); }
        }

        internal static global::System.Drawing.Bitmap ic_tree_expand2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ic_tree_expand2", Culture); }
        }
    }
}
