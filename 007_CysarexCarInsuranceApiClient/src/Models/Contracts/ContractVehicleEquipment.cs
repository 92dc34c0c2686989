/*
 * Vehicle equipment where most items are bool?, giving each three states: true, false or null when
 * not filled in. Five items (Airbag, CDMenic, AtypickePneu, Radio, RadioCD) pair their flag with a
 * Popis string, and JinaVybava1 to JinaVybava9 are free-text slots.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractVehicleEquipment
	{
		public bool? Airbag { get; set; }

		/// <summary>
		/// The Popis text is independent of the Airbag flag; either can be set without the other.
		/// </summary>
		public string AirbagPopis { get; set; }

		public bool? CDMenic { get; set; }

		public string CDMenicPopis { get; set; }

		public bool? AtypickePneu { get; set; }

		public string AtypickePneuPopis { get; set; }

		public bool? Radio { get; set; }

		public string RadioPopis { get; set; }

		public bool? RadioCD { get; set; }

		public string RadioCDPopis { get; set; }

		public bool? Alarm { get; set; }

		public bool? ABS { get; set; }

		public bool? CentralniZamykani { get; set; }

		public bool? CelniSkloVyhrivane { get; set; }

		public bool? DiskyLehkeSlitiny { get; set; }

		public bool? DVD { get; set; }

		public bool? EDS { get; set; }

		public bool? ElektrickeOvladaniOkenPredni { get; set; }

		public bool? ElektrickeOvladaniOkenZadni { get; set; }

		public bool? ElektrickeOvladaniSedadel { get; set; }

		public bool? ESP { get; set; }

		public bool? HandsFree { get; set; }

		public bool? Imobilizer { get; set; }

		public bool? KlimatizaceAutomaticka { get; set; }

		/// <summary>
		/// Separate from KlimatizaceAutomaticka; nothing here prevents both being true.
		/// </summary>
		public bool? KlimatizaceManualni { get; set; }

		public bool? LPG { get; set; }

		public bool? MechanickeZabezpeceniRazeni { get; set; }

		public bool? MlhovaSvetla { get; set; }

		public bool? NavigacniSystem { get; set; }

		public bool? NosicUPatychDveri { get; set; }

		public bool? ParkovaciAsistent { get; set; }

		public bool? PodelniStresniNosnik { get; set; }

		public bool? PohonVsechNaprav4WD { get; set; }

		public bool? PotahyKuze { get; set; }

		public bool? PrevodovkaAutomaticka { get; set; }

		public bool? SatelitniElektronickeZabezpeceni { get; set; }

		public bool? SedadlaPredniVyhrivana { get; set; }

		public bool? Metaliza { get; set; }

		public bool? StresniBox { get; set; }

		public bool? StresniNosic { get; set; }

		public bool? StresniOknoElektricke { get; set; }

		/// <summary>
		/// Independent of StresniOknoElektricke; both flags can hold any combination.
		/// </summary>
		public bool? StresniOknoMechanicke { get; set; }

		public bool? TazneZarizeni { get; set; }

		public bool? Tempomat { get; set; }

		public bool? XenonoveSvetlomety { get; set; }

		/// <summary>
		/// Nine fixed properties rather than a collection, so a tenth entry needs a new property
		/// and code reading these must list each slot by name.
		/// </summary>
		public string JinaVybava1 { get; set; }

		public string JinaVybava2 { get; set; }

		public string JinaVybava3 { get; set; }

		public string JinaVybava4 { get; set; }

		public string JinaVybava5 { get; set; }

		public string JinaVybava6 { get; set; }

		public string JinaVybava7 { get; set; }

		public string JinaVybava8 { get; set; }

		public string JinaVybava9 { get; set; }
	}
}
