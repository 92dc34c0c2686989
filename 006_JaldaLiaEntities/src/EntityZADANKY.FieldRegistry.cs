/*
 * Registers EntityZADANKY with the OpenAccess runtime and supplies the identity and
 * instance-creation hooks that the runtime calls through the PersistenceCapable interface. The
 * static constructor runs once per application domain, before the type is first used. It maps 76
 * private instance fields to column names, declares IntIdentity as the identity type and registers
 * the type. The identity methods convert between an IntIdentity and the integer field _pRIMO. The
 * two factory overloads build empty instances already bound to a state manager, and one of them
 * also loads the key from an id.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using JaldaLia;
using JaldaLia.Common;
using Telerik.OpenAccess;
using Telerik.OpenAccess.FetchOptimization;

namespace JaldaLia.Entities {
    public  partial class EntityZADANKY 
    :
    global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        /// <summary>
        /// Static constructor; the runtime runs it at most once per application domain, before the
        /// first instance is created or any static member is used. An exception thrown anywhere in
        /// it leaves the type unusable: later uses throw TypeInitializationException. The
        /// EditorBrowsable(Never) attribute on this and the other members only hides them from
        /// editor completion lists and has no effect at run time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static EntityZADANKY() {
            // A static constructor can only assign static members, so this sets a static slot
            // count declared in another part of the partial class. It must equal the length of the
            // infos array and the constant in OpenAccessEnhancedGetManagedFieldCount; when a
            // persistent field is added or removed, all three 76s must change together.
            OpenAccessEnhancedSlotCount = 76;
            // One RegistryFieldInfo per persistent field, indexed 0 to 75. Entries follow the
            // alphabetical order of their column names, from CISLO_SMLOUVY at 0 to ZNACKA_MODEL at
            // 75. A new field inserted mid-list shifts the index of every entry after it.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[76];
            // Each entry pairs a reflected private field with a column name. The field name is the
            // column name with a leading underscore and its first letter lowercased: column
            // CISLO_SMLOUVY maps to field _cISLO_SMLOUVY. Type.GetField returns null rather than
            // throwing when no private instance field has that exact, case-sensitive name. A
            // renamed field that is not renamed here therefore reaches RegistryFieldInfo as null
            // instead of failing at this call.
            infos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_cISLO_SMLOUVY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "CISLO_SMLOUVY");
            infos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_dATUM_ZADOSTI", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "DATUM_ZADOSTI");
            // Entries 2 to 19 cover the HAV_ columns. Most options come as a base column with
            // _DATUM and often _TEXT companions, and each companion is registered as a separate
            // field with its own slot.
            infos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_NAHRADA_SMLOUVY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_NAHRADA_SMLOUVY");
            infos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_NAHRADA_SMLOUVY_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_NAHRADA_SMLOUVY_DATUM");
            infos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_NAHRADA_SMLOUVY_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_NAHRADA_SMLOUVY_TEXT");
            infos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_2_MESICE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_2_MESICE");
            infos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_2_MESICE_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_2_MESICE_DATUM");
            infos[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_2_MESICE_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_2_MESICE_TEXT");
            infos[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_3_MESICE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_3_MESICE");
            infos[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_3_MESICE_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_3_MESICE_DATUM");
            infos[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_3_MESICE_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_3_MESICE_TEXT");
            infos[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_KONEC", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_KONEC");
            infos[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VYPOVED_KONEC_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VYPOVED_KONEC_DATUM");
            infos[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VZAJEMNA_DOHODA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VZAJEMNA_DOHODA");
            infos[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VZAJEMNA_DOHODA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VZAJEMNA_DOHODA_DATUM");
            infos[15] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_VZAJEMNA_DOHODA_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_VZAJEMNA_DOHODA_TEXT");
            infos[16] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_ZANIK_RIZIKA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_ZANIK_RIZIKA");
            infos[17] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_ZANIK_RIZIKA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_ZANIK_RIZIKA_DATUM");
            infos[18] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_ZMENA_VLASTNIKA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_ZMENA_VLASTNIKA");
            infos[19] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_hAV_ZMENA_VLASTNIKA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "HAV_ZMENA_VLASTNIKA_DATUM");
            // Every entry except index 52 passes the same three flags, false, true and false.
            // Copying any ordinary entry keeps the new field's registration consistent with its
            // neighbours.
            infos[20] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_jINE_ZMENY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "JINE_ZMENY");
            infos[21] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTITEL", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTITEL");
            infos[22] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_BANKOVNI_SPOJENI", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_BANKOVNI_SPOJENI");
            infos[23] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_CISLO_OP", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_CISLO_OP");
            infos[24] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_EMAIL", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_EMAIL");
            infos[25] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_JMENO_POVERENA_OSOBA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_JMENO_POVERENA_OSOBA");
            infos[26] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_PRIJMENI_FIRMA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_PRIJMENI_FIRMA");
            infos[27] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_RODNE_CISLO_IC", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_RODNE_CISLO_IC");
            infos[28] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_TELEFON", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_TELEFON");
            infos[29] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTNIK_TELEFON_CC", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTNIK_TELEFON_CC");
            infos[30] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOJISTOVNA_POPIS", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POJISTOVNA_POPIS");
            // Entries 31 to 51 cover the POV_ columns in the same base, _DATUM and _TEXT pattern
            // as the HAV_ block. Not every option has a _TEXT companion; POV_ODCIZENI_VOZIDLA, for
            // example, has only a _DATUM.
            infos[31] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_NAHRADA_SMLOUVY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_NAHRADA_SMLOUVY");
            infos[32] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_NAHRADA_SMLOUVY_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_NAHRADA_SMLOUVY_DATUM");
            infos[33] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_NAHRADA_SMLOUVY_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_NAHRADA_SMLOUVY_TEXT");
            infos[34] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_ODCIZENI_VOZIDLA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_ODCIZENI_VOZIDLA");
            infos[35] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_ODCIZENI_VOZIDLA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_ODCIZENI_VOZIDLA_DATUM");
            infos[36] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_2_MESICE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_2_MESICE");
            infos[37] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_2_MESICE_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_2_MESICE_DATUM");
            infos[38] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_3_MESICE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_3_MESICE");
            infos[39] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_3_MESICE_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_3_MESICE_DATUM");
            infos[40] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_3_MESICE_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_3_MESICE_TEXT");
            infos[41] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_KONEC", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_KONEC");
            infos[42] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYPOVED_KONEC_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYPOVED_KONEC_DATUM");
            infos[43] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYRAZENI_EVIDENCE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYRAZENI_EVIDENCE");
            infos[44] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VYRAZENI_EVIDENCE_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VYRAZENI_EVIDENCE_DATUM");
            infos[45] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VZAJEMNA_DOHODA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VZAJEMNA_DOHODA");
            infos[46] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VZAJEMNA_DOHODA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VZAJEMNA_DOHODA_DATUM");
            infos[47] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_VZAJEMNA_DOHODA_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_VZAJEMNA_DOHODA_TEXT");
            infos[48] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_ZANIK_VECI", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_ZANIK_VECI");
            infos[49] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_ZANIK_VECI_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_ZANIK_VECI_DATUM");
            infos[50] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_ZMENA_VLASTNIKA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_ZMENA_VLASTNIKA");
            infos[51] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pOV_ZMENA_VLASTNIKA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "POV_ZMENA_VLASTNIKA_DATUM");
            // _pRIMO is the only entry whose first flag is true and second false. It is also the
            // field that OpenAccessEnhancedCopyKeyFieldsFromObjectId writes and
            // OpenAccessEnhancedNewObjectIdInstance reads, so these flags and the identity methods
            // below must stay in step.
            infos[52] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_pRIMO", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "PRIMO");
            infos[53] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_sTAV_ZADANKY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "STAV_ZADANKY");
            infos[54] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_tESTOVACI_VERZE", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "TESTOVACI_VERZE");
            infos[55] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_uPLATNENI_SLEVY_BONUS", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "UPLATNENI_SLEVY_BONUS");
            infos[56] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_uPLATNENI_SLEVY_BONUS_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "UPLATNENI_SLEVY_BONUS_DATUM");
            infos[57] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_uZAVRENO_V_MISTO", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "UZAVRENO_V_MISTO");
            infos[58] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_vERZE_PROGRAMU", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "VERZE_PROGRAMU");
            infos[59] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zASLANO_DO_CIS", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZASLANO_DO_CIS");
            // From index 60 on, several entries exist only as _DATUM and _TEXT pairs with no base
            // column, such as ZMENA_ADRESY and ZMENA_JMENA. Each such pair takes two slots, not
            // three.
            infos[60] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_ADRESY_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_ADRESY_DATUM");
            infos[61] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_ADRESY_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_ADRESY_TEXT");
            infos[62] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_EVIDENCNIHO_CISLA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_EVIDENCNIHO_CISLA");
            infos[63] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_EVIDENCNIHO_CISLA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_EVIDENCNIHO_CISLA_DATUM");
            infos[64] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_FREQUENCE_PLATBY", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_FREQUENCE_PLATBY");
            infos[65] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_FREQUENCE_PLATBY_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_FREQUENCE_PLATBY_DATUM");
            infos[66] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_JMENA_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_JMENA_DATUM");
            infos[67] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_JMENA_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_JMENA_TEXT");
            infos[68] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_KORESPOND_ADRESY_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_KORESPOND_ADRESY_DATUM");
            infos[69] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_KORESPOND_ADRESY_TEXT", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_KORESPOND_ADRESY_TEXT");
            infos[70] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_POJISTENI_POZNAMKA", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_POJISTENI_POZNAMKA");
            infos[71] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_VIN", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_VIN");
            infos[72] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_VIN_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_VIN_DATUM");
            infos[73] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_VTP", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_VTP");
            infos[74] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zMENA_VTP_DATUM", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZMENA_VTP_DATUM");
            // Index 75 is the last slot; an array of 76 has no index 76. An entry left unassigned
            // stays null in the array passed to RegisterType.
            infos[75] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EntityZADANKY).GetField("_zNACKA_MODEL", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ZNACKA_MODEL");
            // A null superclass registers EntityZADANKY with no persistent base type. Its 76
            // fields are therefore the full set registered for the type.
            System.Type superClass = null;
            // The identity type must agree with the casts and constructors in the identity methods
            // below, which all use IntIdentity.
            System.Type oidType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            // The type is registered with its identity type, field table, superclass and a
            // CreateInstance delegate bound to OpenAccessEnhancedCreateInstance, which is declared
            // in another part of this partial class. This call comes last, so the registry
            // receives the field table only after all 76 entries are filled.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EntityZADANKY), oidType, infos, superClass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Returns the number of managed fields: the 76 own fields registered above plus
        /// OpenAccessEnhancedInheritedFieldCount. That member is declared in another part of this
        /// partial class, and its value is not set in this file. The literal here must match the
        /// array size and OpenAccessEnhancedSlotCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 76 + EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws MemberAccessException, whatever id is passed. The identity here is a
        /// single int held in _pRIMO, so callers obtain an id from
        /// OpenAccessEnhancedNewObjectIdInstance instead of copying key fields into an existing id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Loads the key from an identity into this instance. The explicit cast throws
        /// InvalidCastException if id is some other IObjectId type. A null id passes the cast, and
        /// the getKey call that follows then throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // Writes the backing field directly, not through a property, so it does not pass
            // through any property logic that may exist for _pRIMO elsewhere.
            this._pRIMO = oid.getKey();
        }
        
        /// <summary>
        /// Builds an identity from this instance's current key. For example, an instance whose
        /// _pRIMO is 42 yields IntIdentity(typeof(EntityZADANKY), 42). An instance whose key has
        /// not been set yields an identity over the field's current default value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityZADANKY), this._pRIMO);
        }
        
        /// <summary>
        /// Builds an identity from a string form of the key. The string is handed unchanged to the
        /// IntIdentity constructor, so any parsing and any failure on a bad string come from that
        /// constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(EntityZADANKY), idString);
        }
        
        /// <summary>
        /// Factory for an instance that represents an existing identity. It attaches the state
        /// manager first, then calls OpenAccessEnhancedReplaceFlags, and copies the key from id
        /// last. Because the key copy runs after both setup steps, an invalid id throws only once
        /// the object is already bound. Nothing else is loaded from the id; only _pRIMO is set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            // Uses the parameterless constructor, so fields start with whatever values it gives
            // them before the state manager is attached.
            EntityZADANKY _oaObj = new EntityZADANKY();
            _oaObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            _oaObj.OpenAccessEnhancedReplaceFlags();
            _oaObj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return _oaObj;
        }
        
        /// <summary>
        /// Factory for an instance bound to a state manager but without an identity. It runs the
        /// same two setup steps in the same order as the overload above, but skips the key copy.
        /// _pRIMO therefore keeps the value left by the parameterless constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            EntityZADANKY _oaObj = new EntityZADANKY();
            _oaObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are replaced only after the state manager is attached, in the same order as
            // the other overload.
            _oaObj.OpenAccessEnhancedReplaceFlags();
            return _oaObj;
        }
    }
}
