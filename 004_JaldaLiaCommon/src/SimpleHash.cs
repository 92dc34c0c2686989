/*
 * Derives an integer hash from a string plus a date suffix chosen by kod, and checks hashes
 * against it. GetHashString appends the date in one of four formats for kod 1 to 4 and appends
 * nothing otherwise. The overloads without a date use DateTime.Today, so their results change from
 * day to day.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using BitFactory.Logging;

namespace JaldaLia.Common
{
	public sealed class SimpleHash
	{
		private static string GetHashString(string value, int kod, DateTime date)
		{
			var format = String.Empty;
			switch (kod)
			{
				case 1:
					format = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
					break;
				case 2:
					format = date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
					break;
				case 3:
					format = date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
					break;
				case 4:
					format = date.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
					break;
			}

			return String.Format("{0}{1}", value, format);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public static int GetStringHash(string value, int kod)
		{
			return GetStringHash(value, kod, DateTime.Today);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public static int GetStringHash(string value, int kod, DateTime date)
		{
			var str = GetHashString(value, kod, date);

			unchecked
			{
				var hash = 17;
				// Computes the absolute value of 17 * 31 plus the string's hash code with wrapping
				// arithmetic. The result is reproducible only where string.GetHashCode returns the
				// same value for the same text.
				hash = hash * 31 + str.GetHashCode();
				return Math.Abs(hash);
			}
		}

		public static bool IsCorrectHash(int hash, string nonhashed, int kod)
		{
			// The suffix is applied twice: GetHashString adds it here and GetStringHash adds it
			// again. For example, "ABC" with kod 4 hashes "ABC" followed by the dotted date twice.
			var retHash = GetStringHash(GetHashString(nonhashed, kod), kod);
			return hash == retHash;
		}

		public static bool IsCorrectHash(string hash, string nonhashed, int kod)
		{
			return IsCorrectHash(SafeConverter.ToInt32(hash, 0), nonhashed, kod);
		}

		public static bool IsCorrectHash(int hash, string nonhashed, int kod, DateTime date)
		{
			return hash == GetStringHash(GetHashString(nonhashed, kod, date), kod, date);
		}

		public static bool IsCorrectHash(string hash, string nonhashed, int kod, DateTime date)
		{
			return IsCorrectHash(SafeConverter.ToInt32(hash, 0), nonhashed, kod, date);
		}

		public static string GetHashString(string value, int kod)
		{
			return GetHashString(value, kod, DateTime.Today);
		}
	}

	
}
