/*
 * Groups eight optional sub-sections, each with its own JeVypocteno that checks for a positive
 * RocniPojistne.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractDOP
	{
		public ContractDOPUrazove Urazove { get; set; }

		public ContractDOPAsistencni AsistencniSluzba { get; set; }

		public ContractDOPZavazadlove Zavazadlove { get; set; }

		public ContractDOPNahraniVozidlo NahraniVozidlo { get; set; }

		public ContractDOPZivelni ZivelniUdalost { get; set; }

		public ContractDOPStretSeZveri StretSeZveri { get; set; }

		public ContractDOPOdcizeni Odcizeni { get; set; }

		public ContractDOPHlodavci Hlodavci { get; set; }

		/// <summary>
		/// Checks left to right and stops at the first true section, e.g. only Zavazadlove at 500
		/// reads Urazove, AsistencniSluzba, Zavazadlove and then returns true. Every section
		/// checked up to that point must be non-null, or a NullReferenceException is thrown.
		/// </summary>
		public bool AlesponJednoVypocteno()
		{
			return Urazove.JeVypocteno() ||
			       AsistencniSluzba.JeVypocteno() ||
			       Zavazadlove.JeVypocteno() ||
			       NahraniVozidlo.JeVypocteno() ||
			       ZivelniUdalost.JeVypocteno() ||
			       StretSeZveri.JeVypocteno() ||
			       Odcizeni.JeVypocteno() ||
			       Hlodavci.JeVypocteno();
		}
	}
}
