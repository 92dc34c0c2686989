/*
 * Builds one-table DataSets over the reference database and an adapter that fills them. Each
 * DataSet class passes a table name and a column list to ReferenceDataSet, which creates that one
 * table and exposes it through a property named after the table. ReferenceTableAdapter.Fill takes
 * the table's own TableName as the name of the reference table to read, so a table is filled from
 * whatever reference table its DataSet named. Several classes share one column list, and two
 * classes fill the same reference table.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;

namespace JaldaLia
{
    /// <summary>
    /// The typed DataSets of the wizard and of FormNahledPSC over the reference database (their
    /// generated .xsd code is lost): each holds one table, named after the reference table it is
    /// filled from, with the columns the bindings and the code read.
    /// </summary>
    public class ReferenceDataSet : DataSet
    {
        /// <summary>
        /// Shared column lists, each reused by many DataSets below. Changing one changes the
        /// columns of every DataSet built from it. The lists say which columns exist before a fill.
        /// </summary>
        protected static readonly string[] Menu = { "KOD", "POPIS" };
        protected static readonly string[] Psc = { "ROW_ID", "PSC", "MISTO", "CZECH_SECTOR", "POPIS" };
        protected static readonly string[] Castka = { "POJISTNA_CASTKA", "ROCNI_POJISTNE", "ROCNI_POJISTNE_MAX", "SPOLUUCAST", "POCET_DNU" };
        protected static readonly string[] KoefCS = { "LIMIT", "SPOLUUCAST", "POJISTNE_DO_35T", "POJISTNE_NAD_35T" };
        protected static readonly string[] KoefAS = { "POPIS", "CASTKA", "TYP_SKUPIN" };
        protected static readonly string[] KoefPU = { "POCET_MIST", "CASTKA_OSO", "CASTKA_NAK", "CASTKA_BUS" };

        /// <summary>
        /// The table argument is both the DataTable's name and, through ReferenceTableAdapter.Fill,
        /// the reference table it is read from. So it must name an existing table there.
        /// </summary>
        protected ReferenceDataSet(string table, params string[] columns)
        {
            // GetType() gives the runtime subclass, so each DataSet is named after its own class.
            // For example, new dsMenuPSC() gets DataSetName "dsMenuPSC", although
            // dsMenuPSC_Standalone fills the same table.
            DataSetName = GetType().Name;
            // The only table the constructor adds. Every subclass's accessor reads Tables[0] and
            // depends on it staying first.
            var dataTable = Tables.Add(table);
            // Columns added by name alone get the DataColumn default type string. They are added
            // in array order, with no key or constraint.
            foreach (var column in columns)
                dataTable.Columns.Add(column);
        }
    }

    /// <summary>
    /// Fills a table of a ReferenceDataSet with all rows of the reference table of the same name.
    /// </summary>
    public class ReferenceTableAdapter : Component
    {
        /// <summary>
        /// With the default true, each Fill starts from an empty table. With false, rows are
        /// appended, and because the tables have no primary key a repeated Fill adds every row
        /// again.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>
        /// Returns the count that DbDataAdapter.Fill reports for the rows it loaded. It opens a
        /// fresh connection for each call and disposes it before returning.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            // Clear removes the rows but keeps the columns, so the schema built in the
            // ReferenceDataSet constructor survives a refill.
            if (ClearBeforeFill)
                dataTable.Clear();
            // The SELECT is built from the DataTable's name in square brackets, so the name is
            // used as an identifier exactly as the DataSet class gave it. Result columns missing
            // from the table are added, because the adapter's default MissingSchemaAction is Add.
            using (var connection = new SQLiteConnection(GlobalSettings.ConnectionStringReferenceDb))
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM [" + dataTable.TableName + "]", connection))
                return adapter.Fill(dataTable);
        }
    }

    /// <summary>
    /// Same reference table and column list as dsMenuPSC below. Only the class name, and so the
    /// DataSetName, differs.
    /// </summary>
    public class dsMenuPSC_Standalone : ReferenceDataSet { public dsMenuPSC_Standalone() : base("MENU_PSC", Psc) { } public DataTable MENU_PSC => Tables[0]; }
    /// <summary>
    /// Reads MENU_PSC_CZECH_SECTOR with the same five PSC columns as the MENU_PSC DataSets.
    /// </summary>
    public class dsMenuPSC_CZECH_SECTOR : ReferenceDataSet { public dsMenuPSC_CZECH_SECTOR() : base("MENU_PSC_CZECH_SECTOR", Psc) { } public DataTable MENU_PSC_CZECH_SECTOR => Tables[0]; }

    /// <summary>
    /// The accessor name repeats the table name, so bindings can reach the table by that member.
    /// </summary>
    public class dsMenuPSC : ReferenceDataSet { public dsMenuPSC() : base("MENU_PSC", Psc) { } public DataTable MENU_PSC => Tables[0]; }
    /// <summary>
    /// From here the menu DataSets use the two-column KOD/POPIS list. Each differs only in the
    /// reference table it names.
    /// </summary>
    public class dsMenuSplatky : ReferenceDataSet { public dsMenuSplatky() : base("MENU_SPLATKY", Menu) { } public DataTable MENU_SPLATKY => Tables[0]; }
    public class dsMenuPalivo : ReferenceDataSet { public dsMenuPalivo() : base("MENU_PALIVO", Menu) { } public DataTable MENU_PALIVO => Tables[0]; }
    public class dsMenuVozidlaUzitiPOV : ReferenceDataSet { public dsMenuVozidlaUzitiPOV() : base("MENU_VOZIDLA_UZITI", Menu) { } public DataTable MENU_VOZIDLA_UZITI => Tables[0]; }
    /// <summary>
    /// The one menu DataSet with a third column, listed inline rather than through a shared array.
    /// </summary>
    public class dsMenuVozidla : ReferenceDataSet { public dsMenuVozidla() : base("MENU_VOZIDLA_SKUPINY", "KOD", "POPIS", "SINGULAR_POPIS") { } public DataTable MENU_VOZIDLA_SKUPINY => Tables[0]; }
    public class dsMenuTRA : ReferenceDataSet { public dsMenuTRA() : base("MENU_VOZIDLA_TRA", Menu) { } public DataTable MENU_VOZIDLA_TRA => Tables[0]; }
    public class dsMenuNAK : ReferenceDataSet { public dsMenuNAK() : base("MENU_VOZIDLA_NAK", Menu) { } public DataTable MENU_VOZIDLA_NAK => Tables[0]; }
    public class dsMenuBUS : ReferenceDataSet { public dsMenuBUS() : base("MENU_VOZIDLA_BUS", Menu) { } public DataTable MENU_VOZIDLA_BUS => Tables[0]; }
    public class dsMenuPRA : ReferenceDataSet { public dsMenuPRA() : base("MENU_VOZIDLA_PRA", Menu) { } public DataTable MENU_VOZIDLA_PRA => Tables[0]; }
    public class dsMenuPRI : ReferenceDataSet { public dsMenuPRI() : base("MENU_VOZIDLA_PRI", Menu) { } public DataTable MENU_VOZIDLA_PRI => Tables[0]; }
    public class dsMenuObytne : ReferenceDataSet { public dsMenuObytne() : base("MENU_VOZIDLA_OBY", Menu) { } public DataTable MENU_VOZIDLA_OBY => Tables[0]; }
    public class dsMenuTRI : ReferenceDataSet { public dsMenuTRI() : base("MENU_VOZIDLA_TRI", Menu) { } public DataTable MENU_VOZIDLA_TRI => Tables[0]; }
    /// <summary>
    /// Uses the same KOD/POPIS columns as the other menus; only the table name sets which rows it
    /// gets.
    /// </summary>
    public class dsTraktoryHAV : ReferenceDataSet { public dsTraktoryHAV() : base("MENU_VOZIDLA_TRA_HAV", Menu) { } public DataTable MENU_VOZIDLA_TRA_HAV => Tables[0]; }
    public class dsMenuHavZabezpeceni : ReferenceDataSet { public dsMenuHavZabezpeceni() : base("MENU_HAV_ZABEZPECENI", Menu) { } public DataTable MENU_HAV_ZABEZPECENI => Tables[0]; }
    public class dsMenuVozidloKaroserie : ReferenceDataSet { public dsMenuVozidloKaroserie() : base("MENU_VOZIDLO_KAROSERIE", Menu) { } public DataTable MENU_VOZIDLO_KAROSERIE => Tables[0]; }
    public class dsMenuVozidloPuvod : ReferenceDataSet { public dsMenuVozidloPuvod() : base("MENU_VOZIDLO_PUVOD", Menu) { } public DataTable MENU_VOZIDLO_PUVOD => Tables[0]; }

    /// <summary>
    /// One KoefCS DataSet per insurer, nine in all, each naming a KOEF_CS_ table with the same four
    /// columns.
    /// </summary>
    public class dsKoefCSAllianz : ReferenceDataSet { public dsKoefCSAllianz() : base("KOEF_CS_ALLIANZ", KoefCS) { } public DataTable KOEF_CS_ALLIANZ => Tables[0]; }
    public class dsKoefCSCP : ReferenceDataSet { public dsKoefCSCP() : base("KOEF_CS_CP", KoefCS) { } public DataTable KOEF_CS_CP => Tables[0]; }
    /// <summary>
    /// The class name differs in pattern from its neighbours, but only the table name KOEF_CS_CPP
    /// affects what Fill reads.
    /// </summary>
    public class dsCSCPP : ReferenceDataSet { public dsCSCPP() : base("KOEF_CS_CPP", KoefCS) { } public DataTable KOEF_CS_CPP => Tables[0]; }
    public class dsKoefCSCSOB : ReferenceDataSet { public dsKoefCSCSOB() : base("KOEF_CS_CSOB", KoefCS) { } public DataTable KOEF_CS_CSOB => Tables[0]; }
    public class dsKoefCSKooperativa : ReferenceDataSet { public dsKoefCSKooperativa() : base("KOEF_CS_KOOPERATIVA", KoefCS) { } public DataTable KOEF_CS_KOOPERATIVA => Tables[0]; }
    public class dsKoefCSDIRECT : ReferenceDataSet { public dsKoefCSDIRECT() : base("KOEF_CS_DIRECT", KoefCS) { } public DataTable KOEF_CS_DIRECT => Tables[0]; }
    /// <summary>
    /// As with dsCSCPP, the class name has no bearing on the query. The table name KOEF_CS_AXA is
    /// what counts.
    /// </summary>
    public class dsCSAXA : ReferenceDataSet { public dsCSAXA() : base("KOEF_CS_AXA", KoefCS) { } public DataTable KOEF_CS_AXA => Tables[0]; }
    public class dsKoefCS_GENERALI : ReferenceDataSet { public dsKoefCS_GENERALI() : base("KOEF_CS_GENERALI", KoefCS) { } public DataTable KOEF_CS_GENERALI => Tables[0]; }
    public class dsKoefCSUNIQA : ReferenceDataSet { public dsKoefCSUNIQA() : base("KOEF_CS_UNIQA", KoefCS) { } public DataTable KOEF_CS_UNIQA => Tables[0]; }

    /// <summary>
    /// One KoefAS DataSet per insurer, nine in all, over KOEF_AS_ tables with POPIS, CASTKA and
    /// TYP_SKUPIN.
    /// </summary>
    public class dsKoefASAllianz : ReferenceDataSet { public dsKoefASAllianz() : base("KOEF_AS_ALLIANZ", KoefAS) { } public DataTable KOEF_AS_ALLIANZ => Tables[0]; }
    public class dsKoefAS_CP : ReferenceDataSet { public dsKoefAS_CP() : base("KOEF_AS_CP", KoefAS) { } public DataTable KOEF_AS_CP => Tables[0]; }
    public class dsKoefAS_CPP : ReferenceDataSet { public dsKoefAS_CPP() : base("KOEF_AS_CPP", KoefAS) { } public DataTable KOEF_AS_CPP => Tables[0]; }
    public class dsKoefAS_CSOB : ReferenceDataSet { public dsKoefAS_CSOB() : base("KOEF_AS_CSOB", KoefAS) { } public DataTable KOEF_AS_CSOB => Tables[0]; }
    /// <summary>
    /// The class abbreviates the insurer, but the table name is written out in full. Fill uses the
    /// table name.
    /// </summary>
    public class dsKoefAS_KOOP : ReferenceDataSet { public dsKoefAS_KOOP() : base("KOEF_AS_KOOPERATIVA", KoefAS) { } public DataTable KOEF_AS_KOOPERATIVA => Tables[0]; }
    public class dsKoefAS_DIRECT : ReferenceDataSet { public dsKoefAS_DIRECT() : base("KOEF_AS_DIRECT", KoefAS) { } public DataTable KOEF_AS_DIRECT => Tables[0]; }
    public class dsKoefAS_AXA : ReferenceDataSet { public dsKoefAS_AXA() : base("KOEF_AS_AXA", KoefAS) { } public DataTable KOEF_AS_AXA => Tables[0]; }
    /// <summary>
    /// Unlike its neighbours, the table name is in mixed case. SQLite matches table names without
    /// regard to case, so the SELECT still finds the table, while the DataTable and accessor keep
    /// this spelling.
    /// </summary>
    public class dsKoefAS_Generali : ReferenceDataSet { public dsKoefAS_Generali() : base("KOEF_AS_Generali", KoefAS) { } public DataTable KOEF_AS_Generali => Tables[0]; }
    public class dsKoefAS_UNIQA : ReferenceDataSet { public dsKoefAS_UNIQA() : base("KOEF_AS_UNIQA", KoefAS) { } public DataTable KOEF_AS_UNIQA => Tables[0]; }

    /// <summary>
    /// Six KoefPU DataSets over KOEF_PU_ tables, each with the seat-count column and three amount
    /// columns.
    /// </summary>
    public class dsKoefPU_CP : ReferenceDataSet { public dsKoefPU_CP() : base("KOEF_PU_CP", KoefPU) { } public DataTable KOEF_PU_CP => Tables[0]; }
    public class dsKoefPU_CPP : ReferenceDataSet { public dsKoefPU_CPP() : base("KOEF_PU_CPP", KoefPU) { } public DataTable KOEF_PU_CPP => Tables[0]; }
    public class dsKoefPU_CSOB : ReferenceDataSet { public dsKoefPU_CSOB() : base("KOEF_PU_CSOB", KoefPU) { } public DataTable KOEF_PU_CSOB => Tables[0]; }
    public class dsKoefPU_KOOP : ReferenceDataSet { public dsKoefPU_KOOP() : base("KOEF_PU_KOOPERATIVA", KoefPU) { } public DataTable KOEF_PU_KOOPERATIVA => Tables[0]; }
    public class dsKoefPU_DIRECT : ReferenceDataSet { public dsKoefPU_DIRECT() : base("KOEF_PU_DIRECT", KoefPU) { } public DataTable KOEF_PU_DIRECT => Tables[0]; }
    public class dsKoefPU_AXA : ReferenceDataSet { public dsKoefPU_AXA() : base("KOEF_PU_AXA", KoefPU) { } public DataTable KOEF_PU_AXA => Tables[0]; }

    /// <summary>
    /// From here every CASTKA_ DataSet shares the five-column Castka list. Each group below repeats
    /// it per insurer under a different table-name prefix.
    /// </summary>
    public class dsCastkaZpAllianz : ReferenceDataSet { public dsCastkaZpAllianz() : base("CASTKA_ZP_ALLIANZ", Castka) { } public DataTable CASTKA_ZP_ALLIANZ => Tables[0]; }
    public class dsCastkaZP_CP : ReferenceDataSet { public dsCastkaZP_CP() : base("CASTKA_ZP_CP", Castka) { } public DataTable CASTKA_ZP_CP => Tables[0]; }
    public class dsCastkaZP_CPP : ReferenceDataSet { public dsCastkaZP_CPP() : base("CASTKA_ZP_CPP", Castka) { } public DataTable CASTKA_ZP_CPP => Tables[0]; }
    public class dsCastkaZP_CSOB : ReferenceDataSet { public dsCastkaZP_CSOB() : base("CASTKA_ZP_CSOB", Castka) { } public DataTable CASTKA_ZP_CSOB => Tables[0]; }
    public class dsCastkaZP_KOOP : ReferenceDataSet { public dsCastkaZP_KOOP() : base("CASTKA_ZP_KOOPERATIVA", Castka) { } public DataTable CASTKA_ZP_KOOPERATIVA => Tables[0]; }
    public class dsCastkaZP_DIRECT : ReferenceDataSet { public dsCastkaZP_DIRECT() : base("CASTKA_ZP_DIRECT", Castka) { } public DataTable CASTKA_ZP_DIRECT => Tables[0]; }
    public class dsCastkaZP_AXA : ReferenceDataSet { public dsCastkaZP_AXA() : base("CASTKA_ZP_AXA", Castka) { } public DataTable CASTKA_ZP_AXA => Tables[0]; }
    public class dsCastkaZP_Generali : ReferenceDataSet { public dsCastkaZP_Generali() : base("CASTKA_ZP_GENERALI", Castka) { } public DataTable CASTKA_ZP_GENERALI => Tables[0]; }
    public class dsCastkaZP_UNIQA : ReferenceDataSet { public dsCastkaZP_UNIQA() : base("CASTKA_ZP_UNIQA", Castka) { } public DataTable CASTKA_ZP_UNIQA => Tables[0]; }

    /// <summary>
    /// CASTKA_NV_ group, nine DataSets with the same columns as the CASTKA_ZP_ group.
    /// </summary>
    public class dsCastkaNV_Allianz : ReferenceDataSet { public dsCastkaNV_Allianz() : base("CASTKA_NV_ALLIANZ", Castka) { } public DataTable CASTKA_NV_ALLIANZ => Tables[0]; }
    public class dsCastkaNV_CP : ReferenceDataSet { public dsCastkaNV_CP() : base("CASTKA_NV_CP", Castka) { } public DataTable CASTKA_NV_CP => Tables[0]; }
    public class dsCastkaNV_CPP : ReferenceDataSet { public dsCastkaNV_CPP() : base("CASTKA_NV_CPP", Castka) { } public DataTable CASTKA_NV_CPP => Tables[0]; }
    public class dsCastkaNV_CSOB : ReferenceDataSet { public dsCastkaNV_CSOB() : base("CASTKA_NV_CSOB", Castka) { } public DataTable CASTKA_NV_CSOB => Tables[0]; }
    public class dsCastkaNV_Kooperativa : ReferenceDataSet { public dsCastkaNV_Kooperativa() : base("CASTKA_NV_KOOPERATIVA", Castka) { } public DataTable CASTKA_NV_KOOPERATIVA => Tables[0]; }
    public class dsCastkaNV_DIRECT : ReferenceDataSet { public dsCastkaNV_DIRECT() : base("CASTKA_NV_DIRECT", Castka) { } public DataTable CASTKA_NV_DIRECT => Tables[0]; }
    public class dsCastkaNV_AXA : ReferenceDataSet { public dsCastkaNV_AXA() : base("CASTKA_NV_AXA", Castka) { } public DataTable CASTKA_NV_AXA => Tables[0]; }
    public class dsCastkaNV_Generali : ReferenceDataSet { public dsCastkaNV_Generali() : base("CASTKA_NV_GENERALI", Castka) { } public DataTable CASTKA_NV_GENERALI => Tables[0]; }
    public class dsCastkaNV_UNIQA : ReferenceDataSet { public dsCastkaNV_UNIQA() : base("CASTKA_NV_UNIQA", Castka) { } public DataTable CASTKA_NV_UNIQA => Tables[0]; }

    /// <summary>
    /// CASTKA_ZIVU_ group, seven DataSets.
    /// </summary>
    public class dsCastkaZIVU_ALLIANZ : ReferenceDataSet { public dsCastkaZIVU_ALLIANZ() : base("CASTKA_ZIVU_ALLIANZ", Castka) { } public DataTable CASTKA_ZIVU_ALLIANZ => Tables[0]; }
    public class dsCastkaZIVU_CP : ReferenceDataSet { public dsCastkaZIVU_CP() : base("CASTKA_ZIVU_CP", Castka) { } public DataTable CASTKA_ZIVU_CP => Tables[0]; }
    public class dsCastkaZIVU_CPP : ReferenceDataSet { public dsCastkaZIVU_CPP() : base("CASTKA_ZIVU_CPP", Castka) { } public DataTable CASTKA_ZIVU_CPP => Tables[0]; }
    public class dsCastkaZIVU_CSOB : ReferenceDataSet { public dsCastkaZIVU_CSOB() : base("CASTKA_ZIVU_CSOB", Castka) { } public DataTable CASTKA_ZIVU_CSOB => Tables[0]; }
    public class dsCastkaZIVU_KOOPERATIVA : ReferenceDataSet { public dsCastkaZIVU_KOOPERATIVA() : base("CASTKA_ZIVU_KOOPERATIVA", Castka) { } public DataTable CASTKA_ZIVU_KOOPERATIVA => Tables[0]; }
    public class dsCastkaZIVU_AXA : ReferenceDataSet { public dsCastkaZIVU_AXA() : base("CASTKA_ZIVU_AXA", Castka) { } public DataTable CASTKA_ZIVU_AXA => Tables[0]; }
    public class dsCastkaZIVU_GENERALI : ReferenceDataSet { public dsCastkaZIVU_GENERALI() : base("CASTKA_ZIVU_GENERALI", Castka) { } public DataTable CASTKA_ZIVU_GENERALI => Tables[0]; }

    /// <summary>
    /// CASTKA_STZV_ group, seven DataSets.
    /// </summary>
    public class dsCastkaSTZV_ALLIANZ : ReferenceDataSet { public dsCastkaSTZV_ALLIANZ() : base("CASTKA_STZV_ALLIANZ", Castka) { } public DataTable CASTKA_STZV_ALLIANZ => Tables[0]; }
    public class dsCastkaSTZV_CP : ReferenceDataSet { public dsCastkaSTZV_CP() : base("CASTKA_STZV_CP", Castka) { } public DataTable CASTKA_STZV_CP => Tables[0]; }
    public class dsCastkaSTZV_CPP : ReferenceDataSet { public dsCastkaSTZV_CPP() : base("CASTKA_STZV_CPP", Castka) { } public DataTable CASTKA_STZV_CPP => Tables[0]; }
    public class dsCastkaSTZV_CSOB : ReferenceDataSet { public dsCastkaSTZV_CSOB() : base("CASTKA_STZV_CSOB", Castka) { } public DataTable CASTKA_STZV_CSOB => Tables[0]; }
    public class dsCastkaSTZV_KOOPERATIVA : ReferenceDataSet { public dsCastkaSTZV_KOOPERATIVA() : base("CASTKA_STZV_KOOPERATIVA", Castka) { } public DataTable CASTKA_STZV_KOOPERATIVA => Tables[0]; }
    public class dsCastkaSTZV_DIRECT : ReferenceDataSet { public dsCastkaSTZV_DIRECT() : base("CASTKA_STZV_DIRECT", Castka) { } public DataTable CASTKA_STZV_DIRECT => Tables[0]; }
    public class dsCastkaSTZV_AXA : ReferenceDataSet { public dsCastkaSTZV_AXA() : base("CASTKA_STZV_AXA", Castka) { } public DataTable CASTKA_STZV_AXA => Tables[0]; }

    /// <summary>
    /// Two CASTKA_ODCIZ_ DataSets followed by three CASTKA_HLOD_ ones, all on the Castka columns.
    /// </summary>
    public class dsCastkaODCIZ_ALLIANZ : ReferenceDataSet { public dsCastkaODCIZ_ALLIANZ() : base("CASTKA_ODCIZ_ALLIANZ", Castka) { } public DataTable CASTKA_ODCIZ_ALLIANZ => Tables[0]; }
    public class dsCastkaODCIZ_CP : ReferenceDataSet { public dsCastkaODCIZ_CP() : base("CASTKA_ODCIZ_CP", Castka) { } public DataTable CASTKA_ODCIZ_CP => Tables[0]; }
    public class dsCastkaHLOD_ALLIANZ : ReferenceDataSet { public dsCastkaHLOD_ALLIANZ() : base("CASTKA_HLOD_ALLIANZ", Castka) { } public DataTable CASTKA_HLOD_ALLIANZ => Tables[0]; }
    public class dsCastkaHLOD_KOOPERATIVA : ReferenceDataSet { public dsCastkaHLOD_KOOPERATIVA() : base("CASTKA_HLOD_KOOPERATIVA", Castka) { } public DataTable CASTKA_HLOD_KOOPERATIVA => Tables[0]; }
    /// <summary>
    /// The last DataSet. It follows the same pattern: the table name given to the base constructor
    /// is also the name of the accessor and the source of Fill.
    /// </summary>
    public class dsCastkaHLOD_GENERALI : ReferenceDataSet { public dsCastkaHLOD_GENERALI() : base("CASTKA_HLOD_GENERALI", Castka) { } public DataTable CASTKA_HLOD_GENERALI => Tables[0]; }
}

namespace JaldaLia.dsMenuPSC_StandaloneTableAdapters
{
    /// <summary>
    /// An empty subclass: all behaviour comes from ReferenceTableAdapter. Its namespace is the
    /// DataSet name plus "TableAdapters", so references written in that form resolve. Which table
    /// it fills is set by the DataTable passed to Fill, not by the class.
    /// </summary>
    public class MENU_PSCTableAdapter : ReferenceTableAdapter { }
}

namespace JaldaLia.dsMenuPSC_CZECH_SECTORTableAdapters
{
    /// <summary>
    /// Like the adapter above, it fills whatever ReferenceDataSet table it is given. Here that is
    /// meant to be the MENU_PSC_CZECH_SECTOR table.
    /// </summary>
    public class MENU_PSC_CZECH_SECTORTableAdapter : ReferenceTableAdapter { }
}
