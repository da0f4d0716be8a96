namespace Zentabex.Infrastructure.Extension
{
    public static class StringExtension
    {
        /// <summary>
        /// True when the string holds something other than white space.
        /// </summary>
        public static bool Has(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }
    }
}
