using JaldaLia.Entities;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Every method ignores its argument and returns a fixed contact string, so callers always get
    /// the same value whatever they pass in.
    /// </summary>
    public static class HelperContacts
    {
        #region Contacts

        /// <summary>
        /// Old version of GetEmail. Do not use.
        /// </summary>
        public static string GetEmail(string actualEmail)
        {
            return "pojisteni@pojistovna.example";
        }

        /// <summary>
        /// Old version of GetPhone. Do not use.
        /// </summary>
        public static string GetPhone(string actualPhone)
        {
            return "+420 555000000";
        }

        /// <summary>
        /// Old version of GetPhoneOrEmail. Do not use.
        /// </summary>
        public static string GetPhoneOrEmail(string actualEmail, string actualPhone)
        {
            return "+420 555000000";
        }

        #endregion
    }
}
