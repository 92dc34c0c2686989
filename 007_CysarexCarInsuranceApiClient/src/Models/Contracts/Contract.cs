/*
 * Holds one contract as a flat set of settable properties plus nested section objects (POVData,
 * HAVData, CSData, DOPData, SummaryData, Flags, three parties and Vozidlo). The two methods read
 * the POV and HAV sections, each of whose JeVypocteno is true only when that section's
 * RocniPojistne has a value above zero. Only the additional-parameters dictionary is created with
 * the object, so every nested section stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class Contract
	{
		/// <summary>
		/// Created with the object and readonly, so the instance never changes; callers add or
		/// remove entries through AdditionalParams, which returns this same dictionary typed as
		/// IDictionary.
		/// </summary>
		private readonly Dictionary<string, object> _additionalParams = new Dictionary<string, object>();

		public IDictionary<string, object> AdditionalParams => _additionalParams;

		public bool IsTestVersion { get; set; }

		public string VerzeApiKalkulace { get; set; }

		public Guid? GuidRequestKalkulace { get; set; }

		public string Pojistovna { get; set; }

		public string Cislo { get; set; }

		public Guid Guid { get; set; }

		public string MistoUzavreni { get; set; }

		public DateTime? PocatekPojisteni { get; set; }

		/// <summary>
		/// Non-nullable TimeSpan, so it reads as zero until set, unlike the nullable
		/// PocatekPojisteni date beside it.
		/// </summary>
		public TimeSpan PocatekPojisteniCas { get; set; }

		public DateTime? KonecPojisteni { get; set; }

		public DateTime DatumUzavreni { get; set; }

		public bool ZelenaKarta { get; set; }

		public bool OdeslatFotografie { get; set; }

		public string Splatnost { get; set; }

		public string SplatnostPopis { get; set; }

		public string VozidloUziti { get; set; }

		public string VozidloDruh { get; set; }

		public bool? NajetoViceNez30000km { get; set; }

		public int? ZpusobPlatby { get; set; }

		public bool? Vinkulace { get; set; }

		public string VinkulaceVeProspechKod { get; set; }

		public string VinkulaceVeProspech { get; set; }

		public string VinkulaceCisloLeasingoveSmlouvy { get; set; }

		public DateTime? VinkulaceDo { get; set; }

		public int? VinkulaceUdaje { get; set; }

		public ContractPOV POVData { get; set; }

		public ContractHAV HAVData { get; set; }

		public ContractCS CSData { get; set; }

		public ContractDOP DOPData { get; set; }

		public ContractSummary SummaryData { get; set; }

		public ContractFlags Flags { get; set; }

		public ContractParty Pojistnik { get; set; }

		public string PojistnikVztahKVozidlu { get; set; }

		public ContractParty Vlastnik { get; set; }

		public ContractParty Drzitel { get; set; }

		public ContractVehicle Vozidlo { get; set; }

		public bool? VlastnikOdlisnyOdPojistnika { get; set; }

		public bool? DrzitelOdlisnyOdPojistnika { get; set; }

		public bool? DrzitelStejnyJakoVlastnik { get; set; }

		/// <summary>
		/// True when either section has a positive RocniPojistne, e.g. POV 1200 with HAV null gives
		/// true. POVData is dereferenced directly and must be set; when POV is true, || skips
		/// HAVData, which may then be null.
		/// </summary>
		public bool JeVypoctenoPOVNeboHav()
		{
			return POVData.JeVypocteno() || HAVData.JeVypocteno();
		}

		/// <summary>
		/// Both must be positive, e.g. POV 1200 with HAV 0 gives false. When POV is not computed,
		/// &amp;&amp; skips HAVData entirely.
		/// </summary>
		public bool JeVypoctenoPOVaHAV()
		{
			return POVData.JeVypocteno() && HAVData.JeVypocteno();
		}
	}
}
