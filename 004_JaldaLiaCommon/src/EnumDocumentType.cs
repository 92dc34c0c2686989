/*
 * Lists the document kinds with explicit numbers 0 to 12 and a StringValue display name for each,
 * so member order in the source can change without changing stored values.
 */
using System.Data.SQLite;

using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;
using DialogResult     = System.Windows.Forms.DialogResult;
using MessageBox       = System.Windows.Forms.MessageBox;
using TreeView         = System.Windows.Forms.TreeView;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;

namespace JaldaLia.Common
{
    #region Enums

    public enum EnumDocumentType
    {
        /// <summary>
        /// PrazdnyDokument is 0 and is thus the value an unset EnumDocumentType field holds. A new
        /// kind needs a number not yet used, and the next free one is 13.
        /// </summary>
        [StringValue("Prázdný dokument")]
        PrazdnyDokument = 0,
        [StringValue("Zelená karta")]
        ZelenaKarta = 1,
        [StringValue("Plná moc")]
        PlnaMoc = 2,
        [StringValue("Čestné prohlášení POV")]
        CestneProhlaseniPOV = 3,
        [StringValue("Čestné prohlášení HAV")]
        CestneProhlaseniHAV = 4,
        [StringValue("Prohlídka vozidla")]
        ProhlidkaVozidla = 5,
        [StringValue("Zvláštní výbava")]
        ZvlastniVybava = 6,
        [StringValue("Složenka")]
        Slozenka = 7,
        [StringValue("Žádanka")]
        Zadanka = 8,
        [StringValue("Smlouva POV")]
        SmlouvaPOV = 9,
        [StringValue("Smlouva HAV")]
        SmlouvaHAV = 10,
        [StringValue("Všeobecná smlouva")]
        SmlouvaVseobecna = 11,
        [StringValue("Vinkulace")]
        Vinkulace = 12,
    }

    #endregion
}
