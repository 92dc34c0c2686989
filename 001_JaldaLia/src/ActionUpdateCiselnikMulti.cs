/*
 * Empties the used contract numbers in the entity model, then refills them all from a web service,
 * keyed by the registration and evidence numbers read from the protected registration config
 * section. The result goes into the static HardWorkerAction.Success flag, which every action
 * shares. DoWork logs, reports progress at 100 and then runs the update. Any exception is logged
 * and leaves Success false.
 */
using JaldaLia.Common;
using BitFactory.Logging;

namespace JaldaLia;

internal class ActionUpdateCiselnikMulti : HardWorkerAction
{
    public ActionUpdateCiselnikMulti()
    {
        // Success is static, so it is reset here. Otherwise an earlier action's true result would
        // be read as this one's before DoWork runs.
        HardWorkerAction.Success = false;
    }

    private static void UpdateCiselniky()
    {
        try
        {
            HelperConfiguration helperConfiguration = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
            helperConfiguration.OpenConfigurationSection(Constants.ConfigSectionRegistrace);
            string registracniCislo = helperConfiguration.RegistracniCislo;
            string evidencniCislo = helperConfiguration.EvidencniCislo;
            // Removal runs before the refill. If the web service call then throws, the numbers
            // stay removed and Success ends false.
            HelperCislaSmluv.RemoveAllUsedContractNumbers(GlobalSettings.GetEntitiesModelInstance());
            new HelperWsCislaSmluv().RefillAllContractNumbers(registracniCislo, evidencniCislo);
            HardWorkerAction.Success = true;
        }
        catch (System.Exception ex)
        {
            HardWorkerAction.Success = false;
            HelperException.LogException(ex);
        }
    }

    public override void DoWork()
    {
        ConfigLogger.Instance.LogInfo("Aktualizace všech čísel smluv...");
        base.HardWorker.OnProgressChanged("", "Probíhá stahování čísel smluv...", 100);
        UpdateCiselniky();
    }
}
