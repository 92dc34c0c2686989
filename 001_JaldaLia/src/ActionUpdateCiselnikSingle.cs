/*
 * Refills the contract-number pool of one insurer in a background action. It opens the
 * registration section of the protected configuration and passes its two registration numbers,
 * together with the insurer, to HelperWsCislaSmluv. Success is set only when the refill does not
 * throw; otherwise the exception is logged.
 */
using JaldaLia.Common;
using BitFactory.Logging;

namespace JaldaLia;

/// <summary>
/// Refills the contract-number pool of one insurer from the service, as ActionUpdateCiselnikMulti
/// does for all of them.
/// </summary>
internal class ActionUpdateCiselnikSingle : HardWorkerAction
{
    private readonly string _pojistovna;

    public ActionUpdateCiselnikSingle(string pojistovna)
    {
        // Success is static, so it is reset here and a success left by an earlier action cannot
        // count for this one.
        HardWorkerAction.Success = false;
        _pojistovna = pojistovna;
    }

    public override void DoWork()
    {
        ConfigLogger.Instance.LogInfo($"Aktualizace čísel smluv {_pojistovna}...");
        base.HardWorker.OnProgressChanged("", "Probíhá stahování čísel smluv...", 100);
        try
        {
            HelperConfiguration helperConfiguration = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
            // The section must be opened before RegistracniCislo and EvidencniCislo are read on
            // the next line.
            helperConfiguration.OpenConfigurationSection(Constants.ConfigSectionRegistrace);
            new HelperWsCislaSmluv().RefillContractNumbers(helperConfiguration.RegistracniCislo, helperConfiguration.EvidencniCislo, _pojistovna);
            HardWorkerAction.Success = true;
        }
        catch (System.Exception ex)
        {
            HardWorkerAction.Success = false;
            HelperException.LogException(ex);
        }
    }
}
