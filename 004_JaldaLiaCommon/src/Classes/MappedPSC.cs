/*
 * Plain settable record with a row id and PSC, CzechSector and Misto strings; it has no logic.
 */
namespace JaldaLia.Common.Classes
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
	public class MappedPSC
	{
		public int RowId { get; set; }
		public string PSC { get; set; }
		public string CzechSector { get; set; }
		public string Misto { get; set; }
	}
}
