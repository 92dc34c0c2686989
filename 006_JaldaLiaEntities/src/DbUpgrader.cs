using System;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess;
using BitFactory.Logging;
using JaldaLia.Common;

namespace JaldaLia.Entities
{
    /// <summary>
    /// Třída, sloužící ke zkontrolování a případné aktualizaci struktury databáze.
    /// </summary>
    public sealed class DbUpgrader
    {
        /// <summary>
        /// Zajistí vytvoření databáze.
        /// </summary>
        /// <param name="suppressDbCreation">Ne vytvářet neexistující db (potlačit)</param>
        public static void EnsureDb(EntitiesModel context, bool suppressDbCreation)
        {
            Logger log = ConfigLogger.Instance;

            log.LogInfo("Začíná kontrola změn v uživatelské databázi...");

            try
            {
                // Any exception in this method is logged and swallowed, so callers cannot tell
                // whether the schema check or update succeeded.
                ISchemaHandler dbApi = context.GetSchemaHandler();

                // Zjistíme, zda databáze existuje, abychom věděli, ...
                String script;
                if (dbApi.DatabaseExists())
                {
                  // ... jestli je možno provést update ...
                  log.LogInfo("Databáze existuje. Zjišťuji rozsah změn");


                  // CheckExtraColumns makes the update script also consider columns present in the
                  // database but absent from the model.
                  SchemaUpdateProperties schemaUpdateProperties = new SchemaUpdateProperties { CheckExtraColumns = true };
                  script = dbApi.CreateUpdateDDLScript(schemaUpdateProperties);
                  log.LogInfo(string.Format("Vysledny script: {0}", script));

                }
                else
                {
                    log.LogInfo("Databáze nebyla nalezena.");

                    // ... nebo musíme vytvořit znovu.
                    if (suppressDbCreation)
                    {
                        // With creation suppressed and no database found, nothing is created or
                        // executed and the method returns without an error.
                        return;
                    }

                    //VYTVOR DB
                    dbApi.CreateDatabase();
                    // After creating an empty database, the full DDL script is generated so that
                    // the tables are built by the shared execution step below.
                    script = dbApi.CreateDDLScript();
                }

                // An empty script means the schema already matches the model, so nothing is
                // executed.
                if (!String.IsNullOrEmpty(script))
                {
                    log.LogInfo(string.Format("Spouštím script: {0}", script));
                    try
                    {
                        // Provedení generovaného scriptu pro úpravu struktury databáze.
                        dbApi.ExecuteDDLScript(script);
                    }
                    catch (Exception)
                    {
                        // If normal execution throws, the same script is retried in forced mode; a
                        // failure there goes to the outer handler and is only logged.
                        dbApi.ForceExecuteDDLScript(script);
                    }
                }
            }
            catch (Exception ez)
            {
                HelperException.LogException(ez);
            }

            return;
        }
    }
}
