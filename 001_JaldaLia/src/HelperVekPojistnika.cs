/*
 * Works out a policyholder's age in years, from a birth date or from a birth number that
 * RodneCisloValidator converts to a date. The counting rule depends on the insurer: CP and CSOB
 * use YearsBetweenNowAndThen, DIRECT has its own method, and the other listed insurers count whole
 * years.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia;

internal class HelperVekPojistnika
{
    private readonly EnumPojistovna _pojistovna;

    public HelperVekPojistnika(EnumPojistovna pojistovna)
    {
        _pojistovna = pojistovna;
    }

    public int Vek(string rodneCislo)
    {
        return Vek(RodneCisloValidator.DatumNarozeni(rodneCislo));
    }

    public int Vek(DateTime datumNarozeni)
    {
        // An insurer that is not listed in the switch gets age 0.
        int result = 0;
        switch (_pojistovna)
        {
        case EnumPojistovna.ALLIANZ:
            result = HelperDateTime.WholeYearsBetweenNowAndThen(datumNarozeni);
            break;
        case EnumPojistovna.CP:
            result = HelperDateTime.YearsBetweenNowAndThen(datumNarozeni);
            break;
        case EnumPojistovna.UNIQA:
            result = HelperDateTime.WholeYearsBetweenNowAndThen(datumNarozeni);
            break;
        case EnumPojistovna.KOOPERATIVA:
            result = HelperDateTime.WholeYearsBetweenNowAndThen(datumNarozeni);
            break;
        case EnumPojistovna.CSOB:
            result = HelperDateTime.YearsBetweenNowAndThen(datumNarozeni);
            break;
        case EnumPojistovna.DIRECT:
            result = HelperDateTime.DIRECTYearsBetweenNowAndThen(datumNarozeni);
            break;
        case EnumPojistovna.GENERALI:
            result = HelperDateTime.WholeYearsBetweenNowAndThen(datumNarozeni);
            break;
        }
        return result;
    }
}
