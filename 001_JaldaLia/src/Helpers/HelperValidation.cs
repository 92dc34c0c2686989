/*
 * Checks an insurance start date against the configured maximum and against today. On failure it
 * shows an error on the form and moves the optional picker to the bound that was violated.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia.Helpers
{
	public class HelperValidation
	{
		public static bool VerifyDatumPocatekPojisteni(DateTime pocatekPojisteni, FormBase frm, DateTimePicker dtp = null) 
		{
			DateTime maxDatum = GlobalSettings.GetDatumPocatkuPojisteniMax();
			// The maximum is checked first, so a date that breaks both rules reports only the
			// maximum.
			if (HelperDateTime.FirstDateGreaterThanSecondDate(pocatekPojisteni, maxDatum)) 
			{
				frm.ShowErrorMessage(Constants.ErrorMessageMaximalniDatumPocatkuPojisteniPrekroceno);
				if (dtp != null) 
				{
					dtp.Value = maxDatum;
				}
				return false;
			}

			if (HelperDateTime.FirstDateLessThanSecondDate(pocatekPojisteni, DateTime.Today)) 
			{
				frm.ShowErrorMessage("Datum počátku pojištění je neplatné.");
				if (dtp != null) 
				{
					dtp.Value = DateTime.Today;
				}
				return false;
			}

			return true;
		}

	}
}
