namespace selnovio.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Reads the images of Resources.resx, as the resource designer's class does.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("selnovio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap DF_btn_add_files_image { get { return (Bitmap)ResourceManager.GetObject("DF_btn_add_files_image"); } }
        internal static Bitmap DF_btn_add_folder_image { get { return (Bitmap)ResourceManager.GetObject("DF_btn_add_folder_image"); } }
        internal static Bitmap DF_btn_reset_image { get { return (Bitmap)ResourceManager.GetObject("DF_btn_reset_image"); } }
        internal static Bitmap DFP_btn_add_files_deactive_image { get { return (Bitmap)ResourceManager.GetObject("DFP_btn_add_files_deactive_image"); } }
        internal static Bitmap DFP_btn_add_folder_deactive_image { get { return (Bitmap)ResourceManager.GetObject("DFP_btn_add_folder_deactive_image"); } }
        internal static Bitmap DFP_btn_reset_deactive_image { get { return (Bitmap)ResourceManager.GetObject("DFP_btn_reset_deactive_image"); } }
    }
}
