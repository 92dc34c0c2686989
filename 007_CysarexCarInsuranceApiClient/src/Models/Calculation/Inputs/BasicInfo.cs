/*
 * Client and vehicle data for a calculation request, with field-by-field value equality.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
	public class BasicInfo : IEquatable<BasicInfo>
	{
		public string KliIcRc { get; set; }
		public string KliId { get; set; }
		public string KliPSC { get; set; }
		public string KliCzechSector { get; set; }
		public bool KliPravOs { get; set; }
		public string KliJm { get; set; }
		public DateTime? KliNar { get; set; }
		public string Splatnost { get; set; }
		public DateTime? PocPoji { get; set; }
		public string VozDruh { get; set; }
		public string VozUziti { get; set; }
		public string VozPalivo { get; set; }
		public int VozSedadla { get; set; }
		public string VozZnacka { get; set; }
		public string VozModel { get; set; }
		public DateTime? VozDoProv { get; set; }
		public bool Voz30000Km { get; set; }
		public int VozHmotnost { get; set; }
		public string VozVin { get; set; }
		public int? VozStavTachometru { get; set; }
		public string VozKaroserie { get; set; }
		public string VozPuvod { get; set; }
		public bool ZTP { get; set; }
		public int? RokRidOprav { get; set; }

		public string VozSpz { get; set; }
		public string VozTpSerie { get; set; }
		public string VozTpCislo { get; set; }

		/// <summary>
		/// Two instances are equal when 24 of the 27 properties match; VozHmotnost, VozVin and
		/// VozStavTachometru take no part. Strings are compared ordinally through static
		/// string.Equals, so two nulls count as equal. Nullable dates and RokRidOprav also compare
		/// equal when both are null.
		/// </summary>
		public bool Equals(BasicInfo other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Example: two instances identical except for KliNar, null on one and a date on the
			// other, fail here because Nullable<DateTime>.Equals returns false. Two instances
			// identical except for VozVin "A" versus "B" still pass.
			if (string.Equals(KliIcRc, other.KliIcRc) && string.Equals(KliId, other.KliId) && string.Equals(KliPSC, other.KliPSC) && string.Equals(KliCzechSector, other.KliCzechSector) && KliPravOs.Equals(other.KliPravOs) && string.Equals(KliJm, other.KliJm) &&
			    KliNar.Equals(other.KliNar) && string.Equals(Splatnost, other.Splatnost) && PocPoji.Equals(other.PocPoji) && string.Equals(VozDruh, other.VozDruh) && string.Equals(VozUziti, other.VozUziti) && string.Equals(VozPalivo, other.VozPalivo) &&
			    VozSedadla == other.VozSedadla && string.Equals(VozKaroserie, other.VozKaroserie) && string.Equals(VozPuvod, other.VozPuvod) && string.Equals(VozSpz, other.VozSpz) && string.Equals(VozTpSerie, other.VozTpSerie) && string.Equals(VozTpCislo, other.VozTpCislo) &&
			    string.Equals(VozZnacka, other.VozZnacka) && string.Equals(VozModel, other.VozModel) && VozDoProv.Equals(other.VozDoProv) && Voz30000Km.Equals(other.Voz30000Km) && RokRidOprav == other.RokRidOprav && ZTP == other.ZTP)
			{
				return true;
			}

			return false;
		}
	}
}
