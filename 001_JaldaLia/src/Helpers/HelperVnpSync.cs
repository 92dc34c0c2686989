using System;
using System.Linq;
using JaldaLia.Common;
using JaldaLia.Entities;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Вспомогательный класс для синхронизации данных VNP с данными из КИС3
    /// </summary>
    public static class HelperVnpSync
    {
        /// <summary>
        /// Метод синхронизации данных VNP с данными из КИС3
        /// </summary>
        /// <param name="envConfig">Конфигурация VNP для конкретной среды</param>
        /// <param name="inputData">Данные с уже сконвертированными значениями по некоторым полям</param>
        /// <param name="entities">Объект для сохранения данных в БД</param>
        /// <exception cref="ArgumentException">Выбрасывает, когда <code>entities == null, envConfig == null, inputData == null</code></exception>
        /// <exception cref="Exception">Выбрасывает, если в процессе выполнения операции произошла ошибка</exception>
        public static void SynchronizeData(IVnpEnvironmentConfiguration envConfig, VnpSubContractSyncResult inputData, EntitiesModel entities)
        {
            // ArgumentNullException derives from ArgumentException, which matches the documented
            // contract.
            if (envConfig == null)
            {
                throw new ArgumentNullException("envConfig");
            }

            if (inputData == null)
            {
                throw new ArgumentNullException("inputData");
            }

            if (entities == null)
            {
                throw new ArgumentNullException("entities");
            }

            BitFactory.Logging.ConfigLogger.Instance.LogInfo("Zahajuji synchronizaci dat VNP");
            
            // The flag and the version are read once, so every row written by this sync carries
            // the same values.
            var testovaciVerze = GlobalSettings.TestovaciVerzeVnp();
            var verzeProgramu = HelperProgramVersion.FullVersion;
            
            // The backup runs before anything is deleted. If it throws, the exception propagates
            // and neither table is touched.
            BackupUserDatabase();

            // Both tables are cleared in full, so this is a replace-all sync, not a merge. A null
            // list in the input leaves its table empty rather than unchanged.
            entities.Delete(entities.EntityVNPAPIs);
            entities.Delete(entities.EntityVNPAPI_ARCHIVs);


            //aktuální
            if (inputData.CurrentSubcontracts != null)
            {
                // Select is lazy, so each entity, including its DatumUlozeni timestamp, is built
                // only when Add enumerates the sequence.
                entities.Add(inputData.CurrentSubcontracts.Select(s => GetEntityVNPAPI(s, envConfig, testovaciVerze, verzeProgramu)));
            }

            //archivní
            if (inputData.ArchivedSubcontracts != null)
            {
                entities.Add(inputData.ArchivedSubcontracts.Select(s => GetEntityVNPAPI_ARCHIV(s, envConfig, testovaciVerze, verzeProgramu)));
            }

            BitFactory.Logging.ConfigLogger.Instance.LogInfo("Ukládání změn při synchronizaci VNP dat z CIS3");
            // Deletes and inserts for both tables are saved by this single call.
            entities.SaveChanges();
            BitFactory.Logging.ConfigLogger.Instance.LogInfo("Synchronizace VNP z CIS3 je dokončena");
        }
        
        /// <summary>
        /// Метод выполняет резервное копирование базы пользователя
        /// </summary>
        private static void BackupUserDatabase()
        {
            // RunWorkerAction is called synchronously here, so any failure reaches the catch block
            // below before the deletes run.
            try
            {
                var splash = new HelperSplashScreen();
                splash.RunWorkerAction(new ActionBackupUserDatabase(true));
            }
            catch (Exception ex)
            {
                HelperException.LogException(ex, "Během zálohy uživatelské databáze došlo k chybě");
                // A bare throw keeps the original stack trace and aborts the sync after the
                // failure is logged.
                throw;
            }
        }

        /// <summary>
        /// Метод создает экземпляр класса <see cref="EntityVNPAPI"/>, наполняя его полями из объекта <see cref="VnpSubcontract"/>
        /// </summary>
        /// <param name="subcontract">Объект, представлят собой данные от VNP сервиса</param>
        /// <param name="envConfig">Объект сконфигурирован для выполнения запросов, в нем заложены параметры необходимые для построения uri запроса, заголовков авторизации, параметров почтовой службы</param>
        /// <param name="testovaciVerze">Метка версии программы</param>
        /// <param name="verzeProgramu">Версия программы</param>
        /// <returns>Вернет созданный объект типа <see cref="EntityVNPAPI"/></returns>
        private static EntityVNPAPI GetEntityVNPAPI(VnpSubcontract subcontract, IVnpEnvironmentConfiguration envConfig, bool testovaciVerze, string verzeProgramu)
        {
            // Missing values are filled on the way in: a null Guid becomes Guid.Empty and a null
            // annual premium becomes 0. PojistneDen stays null. The premium is narrowed to float,
            // which keeps about 7 significant digits, so 12345678.9 is stored as 12345679.
            // PocatekPojisteni keeps only the date part. Id is 0 on every row.
            return new EntityVNPAPI
                       {
                           CisloSmlouvy = envConfig.CisloSmlouvy,
                           CisloPodsmlouvy = subcontract.CisloPodsmlouvy,
                           CisloVozidla = subcontract.CisloVozidla,
                           DatumDoProvozu = subcontract.DatumDoProvozu,
                           DatumUlozeni = DateTime.Now,
                           DruhPaliva = subcontract.DruhPaliva,
                           GuidPodsmlouvy = subcontract.Guid ?? Guid.Empty,
                           SPZ = subcontract.SPZ,
                           HmotnostKg = subcontract.HmotnostKg,
                           Id = 0,
                           Model = subcontract.Model,
                           Znacka = subcontract.Znacka,
                           PocatekPojisteni = subcontract.PocatekPojisteni.Date,
                           ModelPopis = subcontract.ModelPopis,
                           PojistneDen = (float?)subcontract.PojistneDen,
                           RocniPojistne = (float)(subcontract.RocniPojistne ?? 0),
                           PocetMist = subcontract.PocetMist,
                           VIN = subcontract.VIN,
                           TechnickyPrukazSerie = subcontract.TechnickyPrukazSerie,
                           TechnickyPrukazCislo = subcontract.TechnickyPrukazCislo,
                           VykonKw = subcontract.VykonKw,
                           ZnackaPopis = subcontract.ZnackaPopis,
                           VozidloDruh = subcontract.VozidloDruh,
                           ObjemCcm = subcontract.ObjemCcm,
                           VozidloKategorie = subcontract.VozidloKategorie,
                           VozidloUziti = subcontract.VozidloUziti,
                           TypSPZ = subcontract.TypSPZ,
                           TestovaciVerze = testovaciVerze,
                           VerzeProgramu = verzeProgramu
                       };
        }

        /// <summary>
        /// Метод создает экземпляр класса <see cref="EntityVNPAPI_ARCHIV"/>, наполняя его полями из объекта <see cref="VnpSubcontract"/>
        /// </summary>
        /// <param name="subcontract">Объект, представлят собой данные от VNP сервиса</param>
        /// <param name="envConfig">Объект сконфигурирован для выполнения запросов, в нем заложены параметры необходимые для построения uri запроса, заголовков авторизации, параметров почтовой службы</param>
        /// <param name="testovaciVerze">Метка версии прогаммы</param>
        /// <param name="verzeProgramu">Версия программы</param>
        /// <returns>Вернет созданный объект типа <see cref="EntityVNPAPI_ARCHIV"/></returns>
        private static EntityVNPAPI_ARCHIV GetEntityVNPAPI_ARCHIV(VnpSubcontract subcontract, IVnpEnvironmentConfiguration envConfig, bool testovaciVerze, string verzeProgramu)
        {
            // This mapping must stay in step with GetEntityVNPAPI, with two end-date fields added.
            // When KonecPojisteni is missing it is stored as DateTime.MinValue, not null, so
            // readers must treat MinValue as meaning no date.
            return new EntityVNPAPI_ARCHIV
                       {
                           CisloSmlouvy = envConfig.CisloSmlouvy,
                           CisloPodsmlouvy = subcontract.CisloPodsmlouvy,
                           CisloVozidla = subcontract.CisloVozidla,
                           DatumDoProvozu = subcontract.DatumDoProvozu,
                           DatumUlozeni = DateTime.Now,
                           DruhPaliva = subcontract.DruhPaliva,
                           GuidPodsmlouvy = subcontract.Guid ?? Guid.Empty,
                           SPZ = subcontract.SPZ,
                           HmotnostKg = subcontract.HmotnostKg,
                           Id = 0,
                           Model = subcontract.Model,
                           Znacka = subcontract.Znacka,
                           PocatekPojisteni = subcontract.PocatekPojisteni.Date,
                           ModelPopis = subcontract.ModelPopis,
                           PojistneDen = (float?)subcontract.PojistneDen,
                           RocniPojistne = (float)(subcontract.RocniPojistne ?? 0),
                           PocetMist = subcontract.PocetMist,
                           VIN = subcontract.VIN,
                           TechnickyPrukazSerie = subcontract.TechnickyPrukazSerie,
                           TechnickyPrukazCislo = subcontract.TechnickyPrukazCislo,
                           VykonKw = subcontract.VykonKw,
                           ZnackaPopis = subcontract.ZnackaPopis,
                           VozidloDruh = subcontract.VozidloDruh,
                           ObjemCcm = subcontract.ObjemCcm,
                           VozidloKategorie = subcontract.VozidloKategorie,
                           VozidloUziti = subcontract.VozidloUziti,
                           TypSPZ = subcontract.TypSPZ,
                           TestovaciVerze = testovaciVerze,
                           VerzeProgramu = verzeProgramu,
                           KonecPojisteni = subcontract.KonecPojisteni ?? DateTime.MinValue,
                           StornovanoDne = subcontract.KonecPojisteni ?? DateTime.MinValue
                       };
        }
    }
}
