/*
 * Holds the requested additional covers as seven dictionaries of per-key items and gives the class
 * value equality over them. Equals settles null and identity first. It then rejects any pair where
 * one side has a dictionary and the other has null. Only after that does it compare contents, so
 * the final expression never dereferences a null dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class PojisteniDOP : IEquatable<PojisteniDOP>
    {	
        public IDictionary<string, PojisteniDOPAsistencni> Asist { get; set; }
        public IDictionary<string, PojisteniDOPZavazadla> Zav { get; set; }
        public IDictionary<string, PojisteniDOPNahradniVozidlo> NV { get; set; }
        public IDictionary<string, PojisteniDOPZivelniUdalosti> ZivU { get; set; }
        public IDictionary<string, PojisteniDOPStretSeZveri> StretZv { get; set; }
		public IDictionary<string, PojisteniDOPOdcizeni> Odcizeni { get; set; }
        public IDictionary<string, PojisteniDOPHlodavci> Hlodavci { get; set; }
		
		public bool Equals(PojisteniDOP other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}
			
			// Each of these seven checks returns false when exactly one side is null; once all
			// pass, every pair is either both null or both set.
			if (Asist == null && other.Asist != null || Asist != null && other.Asist == null)
			{
				return false;
			}

			if (Zav == null && other.Zav != null || Zav != null && other.Zav == null)
			{
				return false;
			}

			if (NV == null && other.NV != null || NV != null && other.NV == null)
			{
				return false;
			}

			if (ZivU == null && other.ZivU != null || ZivU != null && other.ZivU == null)
			{
				return false;
			}

			if (StretZv == null && other.StretZv != null || StretZv != null && other.StretZv == null)
			{
				return false;
			}

			if (Odcizeni == null && other.Odcizeni != null || Odcizeni != null && other.Odcizeni == null)
			{
				return false;
			}

			if (Hlodavci == null && other.Hlodavci != null || Hlodavci != null && other.Hlodavci == null)
			{
				return false;
			}
			
			// Values are compared with SequenceEqual in enumeration order and keys are ignored, so
			// {a: x, b: y} equals {c: x, d: y}, while dictionaries enumerating the same values in
			// a different order do not.
			return (Asist == null && other.Asist == null || Asist.Values.SequenceEqual(other.Asist.Values))
				&& (Zav == null && other.Zav == null || Zav.Values.SequenceEqual(other.Zav.Values))
				&& (NV == null && other.NV == null || NV.Values.SequenceEqual(other.NV.Values))
				&& (ZivU == null && other.ZivU == null || ZivU.Values.SequenceEqual(other.ZivU.Values))
				&& (StretZv == null && other.StretZv == null || StretZv.Values.SequenceEqual(other.StretZv.Values))
				&& (Odcizeni == null && other.Odcizeni == null || Odcizeni.Values.SequenceEqual(other.Odcizeni.Values))
				&& (Hlodavci == null && other.Hlodavci == null || Hlodavci.Values.SequenceEqual(other.Hlodavci.Values));

		}
	}
}
