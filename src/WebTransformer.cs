using App.Resources;

namespace b
{
    /// <summary>
    /// Takes the film's name out of a commentary text.
    /// </summary>
    public static class WebTransformer
    {
        /// <summary>
        /// Replaces each occurrence of keyword; a blank keyword gives the text unchanged.
        /// </summary>
        public static string main(string text, string keyword)
        {
            if (keyword.Trim() == string.Empty)
            {
                return text;
            }
            return text.Replace(keyword, StringTable.GetText87());
        }
    }
}
