namespace MerchantBLLWinForm.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MerchantBLLWinForm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.IO.UnmanagedMemoryStream SmokeAlarm
        {
            get { return ResourceManager.GetStream("SmokeAlarm"); }
        }
        internal static global::System.Drawing.Bitmap arrow_refresh
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("arrow_refresh"); }
        }

        internal static global::System.Drawing.Bitmap change_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("change_16"); }
        }

        internal static global::System.Drawing.Bitmap cloud_file_upload_icon_vector_209611663
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cloud_file_upload_icon_vector_209611663"); }
        }

        internal static global::System.Drawing.Bitmap Download_pdf__2_
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Download_pdf__2_"); }
        }

        internal static global::System.Drawing.Bitmap Excel_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Excel_16"); }
        }

        internal static global::System.Drawing.Bitmap icons8_minus_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_minus_16"); }
        }

        internal static global::System.Drawing.Bitmap icons8_ok_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_ok_16"); }
        }

        internal static global::System.Drawing.Bitmap icons8_plus_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_plus_16"); }
        }

        internal static global::System.Drawing.Bitmap icons8_search_16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("icons8_search_16"); }
        }

        internal static global::System.Drawing.Bitmap images
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("images"); }
        }

        internal static global::System.Drawing.Bitmap printer
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("printer"); }
        }

        internal static global::System.Drawing.Bitmap trash_can_icon_13
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("trash_can_icon_13"); }
        }
    }
}
