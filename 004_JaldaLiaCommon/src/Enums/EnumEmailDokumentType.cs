/*
 * Document kinds for email, numbered explicitly from 0 to 2.
 */
namespace JaldaLia.Common.Enums
{
    public enum EnumEmailDokumentType
    {
        Fotografie = 0,
        Faktura = 1,
        VTP = 2
    }
}
