/*
 * Decides which input parameter carries the HAV rate group for the entered vehicle kind.
 */
using JaldaLia.Common;
using System.Collections.Generic;

namespace JaldaLia.Helpers
{
	public static class HelperParamSazbyHAV
	{
		/// <summary>
		/// Vehicle kind codes in this set take the rate-group parameter. Any other code, for
		/// example "OSO", takes the description parameter instead.
		/// </summary>
		private static readonly HashSet<string> SazbyDuhyVozidel = new HashSet<string>()
			{
				"MOT",
				"PRI",
				"TAH",
				"TRA",
				"BUS",
				"NAK",
				"TRI"
			};

		public static string GetHavSazbyParamValue(ObjectDictionary inputs)
		{
			if (inputs == null)
			{
				return null;
			}

			return SazbyDuhyVozidel.Contains(inputs.ParamDruhVozidlaKod) ? inputs.ParamVozidlovaSkupinaSazbyHAV : inputs.ParamVozidlovaSkupinaPopisHAV;
		}

		/// <summary>
		/// True when either of the two parameter keys is present. A null dictionary gives false
		/// here, just as GetHavSazbyParamValue gives null.
		/// </summary>
		public static bool ContainsHavSazbyParam(ObjectDictionary inputs)
		{
			if (inputs == null)
			{
				return false;
			}

			return inputs.ContainsKey(Constants.ParamVozidlovaSkupinaPopisHAV) ||
			       inputs.ContainsKey(Constants.ParamVozidlovaSkupinaSazbyHAV);
		}
	}
}
