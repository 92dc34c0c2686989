using System.Text;
using JaldaLia.Common;

namespace JaldaLia;

internal class TableNameSolver
{
    /// <summary>
    /// Parts are joined by the separator in this order: koeficient, pojisteni, pojistovna, then the
    /// limit. The limit is appended only when it is not Neurcity.
    /// </summary>
    public static string TableName(EnumKoeficient koeficient, EnumPojisteni pojisteni, EnumPojistovna pojistovna, EnumPojistnyLimitPOV limit)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append(koeficient.GetStringValue());
        stringBuilder.Append(Constants.TableNameSeparator);
        stringBuilder.Append(pojisteni.GetStringValue());
        stringBuilder.Append(Constants.TableNameSeparator);
        stringBuilder.Append(pojistovna);
        if (limit != EnumPojistnyLimitPOV.Neurcity)
        {
            stringBuilder.Append(Constants.TableNameSeparator);
            stringBuilder.Append(limit.GetStringValue());
        }
        return stringBuilder.ToString();
    }
}
