/*
 * Input for a calculation, with value equality that considers only BasicInfo and
 * InsuranceParameters; Pojistovny, ZohledneneOsoby and AdditionalParams never affect it.
 */
using System;
using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
	public class ApiCalculationInput : IEquatable<ApiCalculationInput>
	{
		public BasicInfo BasicInfo { get; set; }
		public Pojisteni InsuranceParameters { get; set; }
		public IEnumerable<string> Pojistovny { get; set; }
		public IEnumerable<ZohlednenaOsoba> ZohledneneOsoby { get; set; }
		public IDictionary<string, string> AdditionalParams { get; set; }

		public bool Equals(ApiCalculationInput other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Both properties must be non-null on this instance, because their Equals is called on
			// them directly.
			return BasicInfo.Equals(other.BasicInfo) && InsuranceParameters.Equals(other.InsuranceParameters);
		}
	}
}
