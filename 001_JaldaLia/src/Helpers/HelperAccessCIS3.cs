/*
 * Holds the CIS3 access flag and token as static state that SetLoginCredentials overwrites.
 * GetLoginUrl builds an address only while access is granted and the token is non-empty; otherwise
 * it returns null.
 */
namespace JaldaLia.Helpers
{
	public static class HelperAccessCIS3
	{
		private static bool _hasAccess = false;
		private static string _accessToken;

		public static bool HasAccess()
		{
			return _hasAccess;
		}

		public static string GetLoginUrl()
		{
			if (!_hasAccess || string.IsNullOrEmpty(_accessToken))
				return null;

			return $"https://cis3.portal.example/login_token.aspx?accessToken={_accessToken}";
		}

		public static void SetLoginCredentials(bool hasAccess, string accessToken)
		{
			_hasAccess = hasAccess;
			_accessToken = accessToken;
		}
	}
}
