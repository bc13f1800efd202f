namespace vLicense.Properties
{
    /// <summary>
    /// The licence window's resources. The logo art is missing, so logoMilenor is a blank
    /// placeholder image of the picture box's size.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap logoMilenor
        {
            get { return new System.Drawing.Bitmap(227, 50); }
        }
    }
}
