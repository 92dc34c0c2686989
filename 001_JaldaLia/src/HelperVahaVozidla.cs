/*
 * Looks up the minimum and maximum weight for a vehicle group in the vehicle weight reference
 * table, with caching turned off. The where clause uses the HAV group when one is set and the POV
 * group otherwise. Either way, it is narrowed by the POV category as subgroup when that category
 * is present. Perform runs the base query and splits a "min;max" Result into Min and Max. The
 * defaults 1 and 99999 stay when the query fails.
 */
using System.Text;
using JaldaLia.Common;
using BitFactory.Logging;

namespace JaldaLia;

internal class HelperVahaVozidla : AbstractKoeficientSolver
{
    private int _min;

    private int _max;

    private readonly VozidloParams _params;

    public HelperVahaVozidla(VozidloParams pVozidloParams)
    {
        // These defaults are what Min and Max return until a successful Perform replaces them.
        _min = 1;
        _max = 99999;
        _params = pVozidloParams;
        UseCache = false;
    }

    private string GetWhereClausePOV()
    {
        StringBuilder stringBuilder = new StringBuilder();
        string skupinaPOV = _params.SkupinaPOV;
        stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, skupinaPOV));
        if (!string.IsNullOrEmpty(_params.KategoriePOV))
        {
            string kategoriePOV = _params.KategoriePOV;
            stringBuilder.Append(Constants.SQLAndSpace);
            stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, kategoriePOV));
        }
        return stringBuilder.ToString();
    }

    private string GetWhereClauseHAV()
    {
        StringBuilder stringBuilder = new StringBuilder();
        string skupinaHAV = _params.SkupinaHAV;
        stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, skupinaHAV));
        // The HAV clause also takes its subgroup from KategoriePOV, the same as the POV clause.
        if (!string.IsNullOrEmpty(_params.KategoriePOV))
        {
            string kategoriePOV = _params.KategoriePOV;
            stringBuilder.Append(Constants.SQLAndSpace);
            stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, kategoriePOV));
        }
        return stringBuilder.ToString();
    }

    public override void Perform()
    {
        base.Perform();
        // On failure, Min and Max keep their current values, which are the defaults on a first
        // call.
        if (!Success)
        {
            return;
        }
        // Success guarantees a ';', so the array has at least two entries. For example,
        // "1200;3500" gives Min 1200 and Max 3500, and any fields after the second are ignored.
        string[] array = Result.Split(';');
        _min = SafeConverter.ToInt32(array[0], 1);
        _max = SafeConverter.ToInt32(array[1], 99999);
        bool flag = string.IsNullOrEmpty(Result);
        ConfigLogger.Instance.LogInfo($"HelperVahaVozidla executed query: {SQL}");
        ConfigLogger.Instance.LogInfo("Raw result from query: " + (flag ? "[nothing]" : Result));
        if (flag)
        {
            _min = 1;
            _max = 99999;
        }
    }

    public override bool CheckPrecondition()
    {
        return true;
    }

    public override string GetSelectFieldsClause()
    {
        // Perform expects these two columns to come back as one ';'-separated Result, with the
        // minimum first.
        return "[MIN],[MAX]";
    }

    public override string GetFromTableClause()
    {
        return Constants.TabulkaReferenceVahaVozidla;
    }

    public override string GetWhereClause()
    {
        // A non-empty HAV group takes precedence, and the POV group is then ignored.
        if (!string.IsNullOrEmpty(_params.SkupinaHAV))
        {
            return GetWhereClauseHAV();
        }
        return GetWhereClausePOV();
    }

    public int Min => _min;

    public int Max => _max;

    protected override bool GetSuccessStatus()
    {
        // A result counts as successful only if it contains the ';' that Perform splits on.
        return Result.Contains(";");
    }
}
