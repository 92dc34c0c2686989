/*
 * Names where printed output comes from; Unknown is 0, the unset value.
 */
using System.Windows.Forms;
using BitFactory.Logging;


namespace JaldaLia.Common
{
	// *********** ENUM *********** //

	public enum EnumPrintSource
	{
		Unknown			= 0,
		Reports			= 1,
		PdfFiles		= 2
	}
}
