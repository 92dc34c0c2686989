/*
 * Vehicle data held by Contract.Vozidlo: identification strings, nullable numeric measurements and
 * a nested ContractVehicleEquipment.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractVehicle
	{
		public string Znacka { get; set; }

		public string Model { get; set; }

		public string ModelPopis { get; set; }

		public string SPZ { get; set; }

		public DateTime? DatumDoProvozu { get; set; }

		public string Palivo { get; set; }

		public string TechnickyPrukazSerie { get; set; }

		public string TechnickyPrukazCislo { get; set; }

		public string VIN { get; set; }

		/// <summary>
		/// Nullable ints, so an unknown weight, seat count or mileage stays distinct from zero.
		/// </summary>
		public int? HmotnostKg { get; set; }

		public int? PocetMist { get; set; }

		public int? NajetoKm { get; set; }

		public string Karoserie { get; set; }

		public string Puvod { get; set; }

		public string KodZelenaKarta { get; set; }

		public string KodVozidla { get; set; }

		public int? Objem { get; set; }

		public int? Vykon { get; set; }

		/// <summary>
		/// Set independently of Vybava; the Vybava reference stays null until assigned even when
		/// this flag is true.
		/// </summary>
		public bool? VybavaVyplnena { get; set; }

		public ContractVehicleEquipment Vybava { get; set; }
	}
}
