namespace JaldaLia.Common
{
    public static class HelperPsc
    {
        /// <summary>
        /// Prague postcodes begin with 1 (100 00 - 199 99).
        /// </summary>
        public static bool IsCapital(string psc)
        {
            return psc != null && psc.Trim().StartsWith("1");
        }
    }
}
