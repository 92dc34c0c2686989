/*
 * Manages a local pool of contract numbers stored as EntityCISLA_SMLUV rows, each tied to a
 * KOD_POJISTOVNY code, where a row with no DATUM_POUZITI counts as unused.
 * ResolveNewContractNumber hands out the lowest unused number for a code. When the pool is empty
 * and the internet is reachable, it runs ActionUpdateCiselnikSingle behind a splash screen and
 * queries again. StoreNewContractNumbers fills the pool from a semicolon-separated string, and
 * MarkAsUsedContractNumber and RemoveAllUsedContractNumbers take rows out of it; each of these
 * commits with its own SaveChanges.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using JaldaLia.Entities;
using JaldaLia.Common;
using System.Windows.Forms;

using BitFactory.Logging;
using Telerik.OpenAccess;

namespace JaldaLia
{
    internal static class HelperCislaSmluv
    {
        /// <summary>
        /// Rows are ordered by the number as a string, so "10" comes before "9". Any query
        /// exception is logged and turned into an empty string, which callers cannot tell apart
        /// from an empty pool.
        /// </summary>
        private static string GetTopUnusedContractNumber(EntitiesModel dbContext, string pojistovna)
        {
            EntityCISLA_SMLUV entityCislaSmluv = null;
            try
            {
                entityCislaSmluv = dbContext.Scope.Extent<EntityCISLA_SMLUV>()
                    .OrderBy(b => b.CISLO_SMLOUVY)
                    .Where(b => (b.DATUM_POUZITI == default(DateTime?)) && (b.KOD_POJISTOVNY == pojistovna))
                    .FirstOrDefault();
            }
            catch (Exception e)
            {
                HelperException.LogException(e);
            }

            return entityCislaSmluv != null ? entityCislaSmluv.CISLO_SMLOUVY : string.Empty;
        }
        
        /// <summary>
        /// Vrací počet nepoužitých čísel smluv
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="pojistovna"></param>
        /// <returns></returns>
        public static int GetUnusedSlotCount(EntitiesModel dbContext, string pojistovna)
        {
            // Uses the same filter as GetTopUnusedContractNumber but has no exception handling, so
            // a failing query reaches the caller.
            var entityCislaSmluvQuery = from b in dbContext.Scope.Extent<EntityCISLA_SMLUV>()
                                        where (b.DATUM_POUZITI == default(DateTime?)) && (b.KOD_POJISTOVNY == pojistovna)
                                        select b;

            return entityCislaSmluvQuery.Count();
        }

        public static string ResolveNewContractNumber(EntitiesModel dbContext, string pojistovna)
        {
            string numberContract = GetTopUnusedContractNumber(dbContext, pojistovna);

            // An empty result covers both an exhausted pool and a failed query, and either way a
            // refill is attempted.
            if (string.IsNullOrEmpty(numberContract))
            {
                if (HelperInternet.IsConnected())
                {
                    HelperSplashScreen helperSplash = new HelperSplashScreen();
                    ActionUpdateCiselnikSingle actionGetOco = new ActionUpdateCiselnikSingle(pojistovna);
                    helperSplash.RunWorkerAction(actionGetOco);
                    // The retry can still return an empty string if no unused row for this code
                    // exists after the update.
                    numberContract = GetTopUnusedContractNumber(dbContext, pojistovna);
                }
                else
                {
                    // Without a connection the user is told, and the empty string is returned.
                    MessageBox.Show(Constants.ErrorMessageInternetDisconnected);
                }
            }
            return numberContract;

        }

        public static void StoreNewContractNumbers(EntitiesModel dbContext, string pojistovna, string numbers)
        {
            // Empty entries are dropped, so "A1;;A2;" gives two rows, while an empty or
            // separator-only string returns without touching the database.
            string[] cisla = numbers.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            if (cisla.Count().Equals(0))
                return;

            foreach (string item in cisla)
            {
                EntityCISLA_SMLUV entity = new EntityCISLA_SMLUV
                {
                    CISLO_SMLOUVY = item,
                    KOD_POJISTOVNY = pojistovna,
                    DATUM_POUZITI = null,
                    TESTOVACI_VERZE = GlobalSettings.TestovaciVerze()
                };
                dbContext.Add(entity);
            }

            dbContext.SaveChanges();
        }

        /// <summary>
        /// Vymaže čísla u kterých je vyplněno datum použití
        /// </summary>
        /// <param name="dbContext"></param>
        public static void RemoveAllUsedContractNumbers(EntitiesModel dbContext)
        {
            BitFactory.Logging.ConfigLogger.Instance.LogInfo("Probíhá mazání použítých čísel smluv...");

            var entityCislaSmluv = from e in dbContext.Scope.Extent<EntityCISLA_SMLUV>()
                                   where (e.DATUM_POUZITI != default(DateTime?))
                                   select e;

            // Deletes every row that has a DATUM_POUZITI set, across all KOD_POJISTOVNY codes at
            // once.
            dbContext.Delete(entityCislaSmluv);
            dbContext.SaveChanges();
        }

        public static EntityCISLA_SMLUV MarkAsUsedContractNumber(EntitiesModel dbContext, string pojistovna, string contractNumber)
        {
            ExtentQuery<EntityCISLA_SMLUV> extent = dbContext.Scope.Extent<EntityCISLA_SMLUV>();
            EntityCISLA_SMLUV cislaSmluv =  extent.Where(p => p.CISLO_SMLOUVY == contractNumber && p.KOD_POJISTOVNY == pojistovna).FirstOrDefault();    

            if (cislaSmluv == null)
                return null;

            // The matching row is deleted rather than given a DATUM_POUZITI. The returned entity
            // is the deleted one, and null means no row matched both the number and the code.
            dbContext.Delete(cislaSmluv);
            dbContext.SaveChanges();

            return cislaSmluv;
        }
    }
}
