/*
 * Describes one party; Contract uses this type for Pojistnik, Vlastnik and Drzitel. It carries
 * both person fields and Firma fields side by side with PravnickaOsoba as a plain flag, so nothing
 * here forces one set to be empty. It also holds two ContractPartyAddress values and a sequence of
 * ContractRelatedParty.
 */
using System;
using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractParty
	{
		public string IcRc { get; set; }

		public string Identifikace { get; set; }

		public DateTime? DatumNarozeni { get; set; }

		public bool PravnickaOsoba { get; set; }

		public string Titul { get; set; }

		public string Jmeno { get; set; }

		public string Prijmeni { get; set; }

		public string FirmaNazev { get; set; }

		public string FirmaOpravnenaOsobaTitul { get; set; }

		public string FirmaOpravnenaOsobaJmeno { get; set; }

		public string FirmaOpravnenaOsobaPrijmeni { get; set; }

		public string FirmaOpravnenaOsobaFunkce { get; set; }

		public string DIC { get; set; }

		public bool? PlatceDPH { get; set; }

		public string CisloOP { get; set; }

		public string BankaPredcisli { get; set; }

		public string BankaCisloUctu { get; set; }

		public string BankaKod { get; set; }

		public string MobilPredvolba { get; set; }

		public string MobilCislo { get; set; }

		public string Email { get; set; }

		public string StatniPrislusnost { get; set; }

		public bool ZTP { get; set; }

		/// <summary>
		/// A nullable year number, so a missing value stays distinct from zero.
		/// </summary>
		public int? RokRidicskehoOpravneni { get; set; }

		/// <summary>
		/// Nullable, so it has three states; AdresaKorespondence is a separate reference that is
		/// not filled from Adresa by this class.
		/// </summary>
		public bool? AdresaKorespondenceStejna { get; set; }

		public ContractPartyAddress Adresa { get; set; }

		public ContractPartyAddress AdresaKorespondence { get; set; }

		/// <summary>
		/// Not initialized, so it is null until assigned; check for null before enumerating.
		/// </summary>
		public IEnumerable<ContractRelatedParty> ZohledneneOsoby { get; set; }
	}
}
