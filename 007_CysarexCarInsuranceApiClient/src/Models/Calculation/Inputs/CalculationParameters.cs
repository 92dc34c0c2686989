/*
 * Property bag that groups six input parts, including SystemInfo, BasicInfo, Pojisteni and the
 * extra key-value parameters; it defines no behavior and keeps reference equality.
 */
using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
	public class CalculationParameters
	{
		public IEnumerable<string> Poj { get; set; }
		public SystemInfo SysInf { get; set; }
		public BasicInfo BasInf { get; set; }
		public Pojisteni InsuParam { get; set; }
		public IDictionary<string, string> AdditionalParams { get; set; }

		public IEnumerable<ZohlednenaOsoba> ZohlOsoby { get; set; }
	}
}
