/*
 * Send states for VTP, each with a StringValue status text; the zero member NeniTrebaOdesilat is
 * the unset value.
 */
using JaldaLia.Common;

namespace JaldaLia.Common.Enums
{


    public enum EnumStavVTP
    {
        [StringValue("...není potřeba odesílat")]
        NeniTrebaOdesilat = 0,
        [StringValue("Chybí odeslat VTP k této smlouvě !!!")]
        Neodeslano = 1,
        [StringValue("VTP odeslán.")]
        Zaslano = 2,
    }
}
