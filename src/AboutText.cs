using App.Resources;

namespace b
{
    /// <summary>
    /// The feedback text.
    /// </summary>
    public static class AboutText
    {
        public static string main()
        {
            return StringTable.GetText86() + FileHelper.dh();
        }
    }
}
