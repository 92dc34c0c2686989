/*
 * Declares the ZadankyColumns enum, a fixed list of 76 names kept in alphabetical order, next to
 * the EntityZADANKY partial class in the same namespace.
 */
namespace JaldaLia.Entities
{
    /// <summary>
    /// No member has an explicit value, so each gets its position counting from zero. Inserting a
    /// name to keep the alphabetical order shifts the number of every later member, which matters
    /// to any code that saves or compares the numeric values. Many names share a stem with _DATUM
    /// and _TEXT variants, though not every stem has both.
    /// </summary>
    public enum ZadankyColumns
    {
        /// <summary>
        /// As the first member this has value 0, so default(ZadankyColumns) and an uninitialised
        /// field of this type both equal it.
        /// </summary>
        cISLO_SMLOUVY,
        dATUM_ZADOSTI,
        hAV_NAHRADA_SMLOUVY,
        hAV_NAHRADA_SMLOUVY_DATUM,
        hAV_NAHRADA_SMLOUVY_TEXT,
        hAV_VYPOVED_2_MESICE,
        hAV_VYPOVED_2_MESICE_DATUM,
        hAV_VYPOVED_2_MESICE_TEXT,
        hAV_VYPOVED_3_MESICE,
        hAV_VYPOVED_3_MESICE_DATUM,
        hAV_VYPOVED_3_MESICE_TEXT,
        hAV_VYPOVED_KONEC,
        hAV_VYPOVED_KONEC_DATUM,
        hAV_VZAJEMNA_DOHODA,
        hAV_VZAJEMNA_DOHODA_DATUM,
        hAV_VZAJEMNA_DOHODA_TEXT,
        hAV_ZANIK_RIZIKA,
        hAV_ZANIK_RIZIKA_DATUM,
        hAV_ZMENA_VLASTNIKA,
        hAV_ZMENA_VLASTNIKA_DATUM,
        jINE_ZMENY,
        pOJISTITEL,
        pOJISTNIK_BANKOVNI_SPOJENI,
        pOJISTNIK_CISLO_OP,
        pOJISTNIK_EMAIL,
        pOJISTNIK_JMENO_POVERENA_OSOBA,
        pOJISTNIK_PRIJMENI_FIRMA,
        pOJISTNIK_RODNE_CISLO_IC,
        pOJISTNIK_TELEFON,
        pOJISTNIK_TELEFON_CC,
        pOJISTOVNA_POPIS,
        pOV_NAHRADA_SMLOUVY,
        pOV_NAHRADA_SMLOUVY_DATUM,
        pOV_NAHRADA_SMLOUVY_TEXT,
        pOV_ODCIZENI_VOZIDLA,
        pOV_ODCIZENI_VOZIDLA_DATUM,
        pOV_VYPOVED_2_MESICE,
        pOV_VYPOVED_2_MESICE_DATUM,
        pOV_VYPOVED_3_MESICE,
        pOV_VYPOVED_3_MESICE_DATUM,
        pOV_VYPOVED_3_MESICE_TEXT,
        pOV_VYPOVED_KONEC,
        pOV_VYPOVED_KONEC_DATUM,
        pOV_VYRAZENI_EVIDENCE,
        pOV_VYRAZENI_EVIDENCE_DATUM,
        pOV_VZAJEMNA_DOHODA,
        pOV_VZAJEMNA_DOHODA_DATUM,
        pOV_VZAJEMNA_DOHODA_TEXT,
        pOV_ZANIK_VECI,
        pOV_ZANIK_VECI_DATUM,
        pOV_ZMENA_VLASTNIKA,
        pOV_ZMENA_VLASTNIKA_DATUM,
        pRIMO,
        sTAV_ZADANKY,
        tESTOVACI_VERZE,
        uPLATNENI_SLEVY_BONUS,
        uPLATNENI_SLEVY_BONUS_DATUM,
        uZAVRENO_V_MISTO,
        vERZE_PROGRAMU,
        zASLANO_DO_CIS,
        zMENA_ADRESY_DATUM,
        zMENA_ADRESY_TEXT,
        zMENA_EVIDENCNIHO_CISLA,
        zMENA_EVIDENCNIHO_CISLA_DATUM,
        zMENA_FREQUENCE_PLATBY,
        zMENA_FREQUENCE_PLATBY_DATUM,
        zMENA_JMENA_DATUM,
        zMENA_JMENA_TEXT,
        zMENA_KORESPOND_ADRESY_DATUM,
        zMENA_KORESPOND_ADRESY_TEXT,
        zMENA_POJISTENI_POZNAMKA,
        zMENA_VIN,
        zMENA_VIN_DATUM,
        zMENA_VTP,
        zMENA_VTP_DATUM,
        /// <summary>
        /// Last member, with value 75; the trailing comma lets a new name be appended without
        /// editing this line.
        /// </summary>
        zNACKA_MODEL,
    };

    /// <summary>
    /// Biznis pravidla pro tabulku ZADANKY, např. doplnění nezapsaných nebo opravení špatných hodnot při insertu a update
    /// </summary>
    public partial class EntityZADANKY
    {

    }

}
