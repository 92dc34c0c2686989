/*
 * One boolean per main section and per DOP sub-section, all false by default. They are plain
 * settable values, independent of the JeVypocteno checks on the section objects, so a flag and its
 * section's computed state can disagree.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
	public class ContractFlags
	{
		public bool POV { get; set; }

		public bool HAV { get; set; }

		public bool CS { get; set; }

		public bool DOP { get; set; }

		public bool UrazovePojisteni { get; set; }

		public bool AsistencniSluzba { get; set; }

		public bool ZavazadlovePojisteni { get; set; }

		public bool NahradniVozidlo { get; set; }

		public bool ZivelniUdalost { get; set; }

		public bool StretSeZveri { get; set; }

		public bool Odcizeni { get; set; }

		public bool Hlodavci { get; set; }
	}
}
