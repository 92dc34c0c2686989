/*
 * Supplies the clause parts of a query that looks up a product description. It selects the
 * description field from the product description reference table and filters by insurer code and
 * insurance type. For POV and HAV it also adds a MIN or MAX type filter, chosen from an input
 * parameter. There is no precondition, and the lookup counts as successful when Result holds text.
 */
using System;
using System.Text;
using JaldaLia.Common;

namespace JaldaLia;

internal class HelperPopisProduktu : AbstractKoeficientSolver
{
    private readonly EnumPojistovna _pojistovna;

    private readonly EnumPojisteni _pojisteni;

    public HelperPopisProduktu(EnumPojistovna pojistovna, EnumPojisteni pojisteni)
    {
        _pojistovna = pojistovna;
        _pojisteni = pojisteni;
    }

    public override bool CheckPrecondition()
    {
        return true;
    }

    public override string GetSelectFieldsClause()
    {
        return Constants.PolickoPopis;
    }

    public override string GetFromTableClause()
    {
        return Constants.TabulkaReferencePopisProduktu;
    }

    public override string GetWhereClause()
    {
        StringBuilder stringBuilder = new StringBuilder();
        // The insurer enum is formatted with its member name. The insurance type is formatted with
        // GetStringValue instead.
        stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKodPojistovny, _pojistovna));
        stringBuilder.Append(Constants.SQLAndSpace);
        stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoTypPojisteni, _pojisteni.GetStringValue()));
        // For POV the row also has to match the MIN or MAX type. Only Minimalni maps to
        // MIN; every other limit maps to MAX.
        if (_pojisteni.Equals(EnumPojisteni.Povinne))
        {
            // Enum.Parse throws if the limit parameter names no EnumPojistnyLimitPOV member. The
            // exception leaves this method, so there is no default.
            EnumPojistnyLimitPOV enumPojistnyLimitPOV = (EnumPojistnyLimitPOV)Enum.Parse(typeof(EnumPojistnyLimitPOV), Input.AsString(Constants.ParamLimitKodPOV));
            stringBuilder.Append(Constants.SQLAndSpace);
            stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoTyp, enumPojistnyLimitPOV.Equals(EnumPojistnyLimitPOV.Minimalni) ? "MIN" : "MAX"));
        }
        // For HAV only Procent5 selects MIN; every other deductible selects MAX.
        if (_pojisteni.Equals(EnumPojisteni.Havarijni))
        {
            // Same for the deductible parameter. A value that names no EnumSpoluucastHAV member
            // throws instead of falling back to MAX.
            EnumSpoluucastHAV enumSpoluucastHAV = (EnumSpoluucastHAV)Enum.Parse(typeof(EnumSpoluucastHAV), Input.AsString(Constants.ParamSpoluucastHAV));
            stringBuilder.Append(Constants.SQLAndSpace);
            stringBuilder.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoTyp, enumSpoluucastHAV.Equals(EnumSpoluucastHAV.Procent5) ? "MIN" : "MAX"));
        }
        return stringBuilder.ToString();
    }

    protected override bool GetSuccessStatus()
    {
        // A null or empty Result is a failure. Any non-empty description is a success.
        return !string.IsNullOrEmpty(Result);
    }
}
