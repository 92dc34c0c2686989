/*
 * Decides, for each insurer, whether each supplementary cover (assistance, injury, luggage,
 * natural events, rodents, animal collision, theft, replacement vehicle) may be calculated, checks
 * the policyholder and vehicle inputs, and runs the calculations. Each OnBeforeCalculate* rule
 * combines three things: the cover's selection flag in _flags, at least one base policy
 * (compulsory pp* or accident hp*) with a nonzero annual premium, and the vehicle-type code in
 * _params. The OnBeforeProcess* handlers are passed with the OnProcess* handlers to
 * _pojistovny.Iterate and adjust args.Skip. The Calculate* methods wrap those iterations and log
 * any exception instead of rethrowing it. GetCalculationResult builds a fresh FormulaCalculator
 * per call, wires its events and returns its Result.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls;
using JaldaLia.Entities;
using FastReport;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using info.lundin.math;

namespace JaldaLia
{
	public partial class FormPruvodce : FormBase
	{
		/// <summary>
		/// Acts only when args already arrives with Skip set. It then unbinds that insurer's
		/// assistance panel and disables its type combo, so no stale selection stays usable. If no
		/// panel is found for the insurer, it does nothing.
		/// </summary>
		private void OnBeforeProcessAsistencniSluzba(Enum value, ProcessArgs args)
		{
			if (!args.Skip) return;

			var panel = FindPanelAsistencniSluzba((EnumPojistovna)value);

			if (panel == null) return;

			// The data source is cleared before the combo is disabled, so the panel shows nothing
			// selectable for a skipped insurer.
			panel.DataSource = null;
			panel.cmbTypAsistencniSluzby.Enabled = false;
		}

		/// <summary>
		/// Leaves args unchanged, so the injury iteration keeps whatever Skip value it receives.
		/// </summary>
		private void OnBeforeProcessUraz(Enum value, ProcessArgs args)
		{ }

		/// <summary>
		/// Same pattern as the assistance handler, applied to the luggage panel and its
		/// insured-amount combo.
		/// </summary>
		private void OnBeforeProcessZavazadla(Enum value, ProcessArgs args)
		{
			if (!args.Skip) return;

			var panel = FindPanelZavazadla((EnumPojistovna)value);

			if (panel == null) return;

			panel.DataSource = null;
			panel.cmbPojistnaCastka.Enabled = false;
		}

		private void OnBeforeProcessZivelnaUdalost(Enum value, ProcessArgs args)
		{
			// Overwrites Skip outright. Only ČSOB, AXA, ČPP and ČP get false, and every other
			// insurer is skipped for natural events.
			args.Skip = !value.Equals(EnumPojistovna.CSOB) && !value.Equals(EnumPojistovna.AXA) && !value.Equals(EnumPojistovna.CPP) && !value.Equals(EnumPojistovna.CP);
		}

		private void OnBeforeProcessHlodavci(Enum value, ProcessArgs args)
		{
			// No insurer is processed locally. OnBeforeCalculateHlodavci always returns true, so
			// this is the sole filter.
			args.Skip = true;
		}

		private void OnBeforeProcessStretSeZveri(Enum value, ProcessArgs args)
		{
			// Only AXA, DIRECT, ČPP, ČP and ČSOB are processed for animal collision. DIRECT passes
			// here even though OnBeforeCalculateStretSeZveri has no DIRECT case, so it falls to
			// that method's default of true.
			args.Skip = !value.Equals(EnumPojistovna.AXA) && !value.Equals(EnumPojistovna.DIRECT) && !value.Equals(EnumPojistovna.CPP) && !value.Equals(EnumPojistovna.CP) && !value.Equals(EnumPojistovna.CSOB);
		}

		private void OnBeforeProcessOdcizeniVozidla(Enum value, ProcessArgs args)
		{
			// Theft is processed for ČP alone, which matches the single ČP-specific rule in
			// OnBeforeCalculateOdcizeniVozidla.
			args.Skip = !value.Equals(EnumPojistovna.CP);
		}

		private void OnBeforeProcessNahradniVozidlo(Enum value, ProcessArgs args)
		{ }

		/// <summary>
		/// Luggage needs the luggage flag plus a compulsory or accident policy with a nonzero
		/// premium. Each insurer then adds its own vehicle rule. Insurers without a case return
		/// true.
		/// </summary>
		private bool OnBeforeCalculateZavazadla(EnumPojistovna pojistovna)
		{
			switch (pojistovna)
			{
				case EnumPojistovna.ALLIANZ:
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppAllianz.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpAllianz.RocniPojistne != 0)) && _params.ParamDruhVozidlaKod == "OSO";
				case EnumPojistovna.CP:
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppCP.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCP.RocniPojistne != 0)) && _params.ParamDruhVozidlaKod == "OSO";
				case EnumPojistovna.CPP:
					// ČPP alone uses an exclusion list. For example, "OSO" or "NAK" passes, while
					// "MOT", "PRI" and "NAV" fail.
					var druhyVozidla = new List<string> { "MOT", "PRI", "NAV" };
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppCPP.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCPP.RocniPojistne != 0)) && !druhyVozidla.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.CSOB:
					var vozidlaZavazadla = new List<string>() { "OSO", "OBY" };
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppCSOB.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCSOB.RocniPojistne != 0)) && (vozidlaZavazadla.Contains(_params.ParamDruhVozidlaKod));
				case EnumPojistovna.KOOPERATIVA:
					var vozidlaZavazadla1 = new List<string>() { "OSO", "OBY" };
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppKooperativa.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpKooperativa.RocniPojistne != 0)) && (vozidlaZavazadla1.Contains(_params.ParamDruhVozidlaKod));
				case EnumPojistovna.DIRECT:
					// DIRECT has no vehicle-type restriction for luggage.
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppDIRECT.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpDIRECT.RocniPojistne != 0));
				case EnumPojistovna.AXA:
					var vozidlaZavazadla2 = new List<string>() { "OSO", "SAN" };
					return _flags.ContainsZavazadla && ((_flags.ContainsPovinne && ppAXA.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpAXA.RocniPojistne != 0)) && (vozidlaZavazadla2.Contains(_params.ParamDruhVozidlaKod));
				default:
					return true;
			}
		}

		/// <summary>
		/// Natural events are offered only as an add-on to compulsory cover without a priced
		/// accident policy. Example for ČSOB with "OSO": compulsory premium 1200 and accident
		/// premium 0 returns true, but an accident premium of 500 returns false.
		/// </summary>
		private bool OnBeforeCalculateZivelnaUdalost(EnumPojistovna pojistovna)
		{
			switch (pojistovna)
			{
				case EnumPojistovna.CSOB:
					List<string> vozidla = new List<string>() { "OSO" };
					return (_flags.ContainsZivelneUdalosti && _flags.ContainsPovinne && ppCSOB.RocniPojistne != 0)
						&& (vozidla.Contains(_params.ParamDruhVozidlaKod))
						&& (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCSOB.RocniPojistne == 0));
				case EnumPojistovna.AXA:
					List<string> vozidlaSOSAN = new List<string>() { "OSO", "SAN" };
					return (_flags.ContainsZivelneUdalosti && _flags.ContainsPovinne && ppAXA.RocniPojistne != 0)
						&& (vozidlaSOSAN.Contains(_params.ParamDruhVozidlaKod))
						&& (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpAXA.RocniPojistne == 0));
				case EnumPojistovna.CPP:
					// ČPP also accepts trucks, but only in subgroup "NAK01". A "NAK" vehicle in
					// any other subgroup fails.
					return _flags.ContainsZivelneUdalosti && _flags.ContainsPovinne && (ppCPP.RocniPojistne != 0)
						&& (_params.ParamDruhVozidlaKod == "OSO" || (_params.ParamDruhVozidlaKod == "NAK" && _params.ParamVozidlovaPodskupinaKodPOV == "NAK01"))
						&& (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCPP.RocniPojistne == 0));
				case EnumPojistovna.CP:
					return _flags.ContainsZivelneUdalosti && _flags.ContainsPovinne && (ppCP.RocniPojistne != 0)
						&& (_params.ParamDruhVozidlaKod == "OSO")
						&& (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCP.RocniPojistne == 0));
			}
			// Reached by every insurer without a case, including DIRECT, Allianz and Kooperativa,
			// so this method never blocks them.
			return true;
		}
		public bool OnBeforeCalculateHlodavci(EnumPojistovna pojistovna)
		{
			return true;
		}

		/// <summary>
		/// Mirrors the natural-events rules. It needs compulsory cover with a nonzero premium and
		/// either no accident cover or an accident premium of 0. Each insurer then has its own
		/// vehicle rule.
		/// </summary>
		private bool OnBeforeCalculateStretSeZveri(EnumPojistovna pojistovna)
		{
			switch (pojistovna)
			{
				case EnumPojistovna.AXA:
					List<String> vozidlaSOSAN = new List<string>() { "OSO", "SAN" };
					return _flags.ContainsStretSeZveri && _flags.ContainsPovinne && ppAXA.RocniPojistne != 0 && (vozidlaSOSAN.Contains(_params.ParamDruhVozidlaKod)) && (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpAXA.RocniPojistne == 0));
                case EnumPojistovna.CPP:
                    return _flags.ContainsStretSeZveri && _flags.ContainsPovinne && ppCPP.RocniPojistne != 0
                        && (_params.ParamDruhVozidlaKod == "OSO" || (_params.ParamDruhVozidlaKod == "NAK" && _params.ParamVozidlovaPodskupinaKodPOV == "NAK01"))
                        && (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCPP.RocniPojistne == 0));
				case EnumPojistovna.CP:
					return _flags.ContainsStretSeZveri && _flags.ContainsPovinne && ppCP.RocniPojistne != 0 && (_params.ParamDruhVozidlaKod == "OSO") && (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCP.RocniPojistne == 0));
				case EnumPojistovna.CSOB:
					return _flags.ContainsStretSeZveri && _flags.ContainsPovinne && ppCSOB.RocniPojistne != 0 && (_params.ParamDruhVozidlaKod == "OSO") && (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCSOB.RocniPojistne == 0));
				default:
					return true;
			}
		}

		private bool OnBeforeCalculateOdcizeniVozidla(EnumPojistovna pojistovna)
		{
			// For every insurer except ČP the result is true. For ČP it requires the theft flag, a
			// priced compulsory policy, an "OSO" vehicle and no priced accident policy.
			return pojistovna != EnumPojistovna.CP || ((_flags.ContainsOdcizeniVozidla && _flags.ContainsPovinne && ppCP.RocniPojistne != 0) && _params.ParamDruhVozidlaKod == "OSO" && (_flags.ContainsHavarijni == false || (_flags.ContainsHavarijni && hpCP.RocniPojistne == 0)));
		}

		/// <summary>
		/// Replacement vehicle rules differ by insurer. Allianz, ČP, ČPP and AXA need accident
		/// cover with a nonzero premium, because the second alternative in their condition also
		/// contains that test. ČSOB and DIRECT accept either policy, and Kooperativa accepts only
		/// compulsory cover.
		/// </summary>
		private bool OnBeforeCalculateNahradniVozidlo(EnumPojistovna pojistovna)
		{
			switch (pojistovna)
			{
				case EnumPojistovna.ALLIANZ:
					// Allianz also accepts a "MOT" vehicle when its accident-group description
					// equals Constants.ParamPopisTrikolkyHAV.
					return _flags.ContainsNahradniVozidlo && (((_flags.ContainsHavarijni && hpAllianz.RocniPojistne != 0) || (_flags.ContainsPovinne && ppAllianz.RocniPojistne != 0 && _flags.ContainsHavarijni && hpAllianz.RocniPojistne != 0)) && (_params.ParamDruhVozidlaKod == "OSO" || (_params.ParamDruhVozidlaKod == "MOT" && _params.ParamVozidlovaSkupinaPopisHAV == Constants.ParamPopisTrikolkyHAV)));
				case EnumPojistovna.CP:
					return _flags.ContainsNahradniVozidlo && (((_flags.ContainsHavarijni && hpCP.RocniPojistne != 0) || (_flags.ContainsPovinne && ppCP.RocniPojistne != 0 && _flags.ContainsHavarijni && hpCP.RocniPojistne != 0)) && (_params.ParamDruhVozidlaKod == "OSO"));
				case EnumPojistovna.CPP:
					return _flags.ContainsNahradniVozidlo && (((_flags.ContainsHavarijni && hpCPP.RocniPojistne != 0) || (_flags.ContainsPovinne && ppCPP.RocniPojistne != 0 && _flags.ContainsHavarijni && hpCPP.RocniPojistne != 0)) && (_params.ParamDruhVozidlaKod == "OSO"));
				case EnumPojistovna.CSOB:
					return _flags.ContainsNahradniVozidlo && (((_flags.ContainsPovinne && ppCSOB.RocniPojistne != 0)) || (_flags.ContainsHavarijni && hpCSOB.RocniPojistne != 0)) && (_params.ParamDruhVozidlaKod == "OSO");
				case EnumPojistovna.KOOPERATIVA:
					// Kooperativa ignores accident cover entirely. A priced compulsory policy is
					// the only base that counts.
					return _flags.ContainsNahradniVozidlo && (_flags.ContainsPovinne && ppKooperativa.RocniPojistne != 0) && _params.ParamDruhVozidlaKod == "OSO";
				case EnumPojistovna.DIRECT:
					return _flags.ContainsNahradniVozidlo && (((_flags.ContainsPovinne && ppDIRECT.RocniPojistne != 0)) || (_flags.ContainsHavarijni && hpDIRECT.RocniPojistne != 0)) && (_params.ParamDruhVozidlaKod == "OSO");
				case EnumPojistovna.AXA:
					List<string> vozidlaNahradniVozidlo = new List<string>() { "OSO", "SAN" };
					return _flags.ContainsNahradniVozidlo && (((_flags.ContainsHavarijni && hpAXA.RocniPojistne != 0) || (_flags.ContainsPovinne && ppAXA.RocniPojistne != 0 && _flags.ContainsHavarijni && hpAXA.RocniPojistne != 0)) && (vozidlaNahradniVozidlo.Contains(_params.ParamDruhVozidlaKod)));
				default:
					return true;
			}
		}

		/// <summary>
		/// Injury cover needs the injury flag plus a priced compulsory or accident policy. Allianz
		/// has no vehicle-type limit, and every other listed insurer checks a whitelist of
		/// vehicle-type codes.
		/// </summary>
		private bool OnBeforeCalculateUraz(EnumPojistovna pojistovna)
		{
			switch (pojistovna)
			{
				case EnumPojistovna.ALLIANZ:
					return _flags.ContainsUraz && ((_flags.ContainsPovinne && ppAllianz.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpAllianz.RocniPojistne != 0));
				case EnumPojistovna.CP:
					var vozidlaCP = new List<string>()
					{
						"OSO",
						"NAK"
					};
					return _flags.ContainsUraz && ((_flags.ContainsPovinne && ppCP.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCP.RocniPojistne != 0)) && vozidlaCP.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.CPP:
					var vozidlaCPP = new List<string>()
					{
						"OSO", "NAK", "TAH", "BUS"
					};
					return _flags.ContainsUraz && ((_flags.ContainsPovinne && ppCPP.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCPP.RocniPojistne != 0)) && vozidlaCPP.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.CSOB:
					var vozidlaCSOB = new List<string>()
					{
						"OSO", "OBY", "NAK", "TAH", "TRA"
					};
					return _flags.ContainsUraz && ((_flags.ContainsPovinne && ppCSOB.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCSOB.RocniPojistne != 0)) && vozidlaCSOB.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.KOOPERATIVA:
					var vozidlaKool = new List<string>(){ "OSO", "NAK", "TAH" };
					// As with the other Kooperativa rules, only compulsory cover can carry injury
					// here.
					return _flags.ContainsUraz && (_flags.ContainsPovinne && ppKooperativa.RocniPojistne != 0) && vozidlaKool.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.DIRECT:
					var vozidlaDirect = new List<string>()
					{
						"OSO", "NAK"
					};
					return _flags.ContainsUraz && ((_flags.ContainsPovinne && ppDIRECT.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpDIRECT.RocniPojistne != 0)) && vozidlaDirect.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.AXA:
					var vozidlaAXA = new List<string>()
					{
						"OSO", "SAN"
					};
					return _flags.ContainsUraz && ((_flags.ContainsPovinne && ppAXA.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpAXA.RocniPojistne != 0)) && vozidlaAXA.Contains(_params.ParamDruhVozidlaKod);
				default:
					return true;
			}
		}

		/// <summary>
		/// Assistance needs the assistance flag plus a priced base policy. Allianz, ČP, DIRECT and
		/// AXA accept only "OSO", while ČPP, ČSOB and Kooperativa accept wider vehicle lists.
		/// </summary>
		private bool OnBeforeCalculateAsistencniSluzba(EnumPojistovna pojistovna)
		{
			switch (pojistovna)
			{
				case EnumPojistovna.ALLIANZ:
					return _flags.ContainsAsistencniSluzba && ((_flags.ContainsPovinne && ppAllianz.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpAllianz.RocniPojistne != 0)) && _params.ParamDruhVozidlaKod == "OSO";
				case EnumPojistovna.CP:
					return _flags.ContainsAsistencniSluzba && ((_flags.ContainsPovinne && ppCP.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCP.RocniPojistne != 0)) && _params.ParamDruhVozidlaKod == "OSO";
				case EnumPojistovna.CPP:
					var vozidlaCPP = new List<string>()
					{
						"OSO", "NAK", "TAH", "BUS"
					};
					return _flags.ContainsAsistencniSluzba && ((_flags.ContainsPovinne && ppCPP.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCPP.RocniPojistne != 0)) && vozidlaCPP.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.CSOB:
					var vozidlaCSOB = new List<string>()
					{
						"OSO", "SAN", "NAK", "TRA", "BUS"
					};
					return _flags.ContainsAsistencniSluzba && ((_flags.ContainsPovinne && ppCSOB.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpCSOB.RocniPojistne != 0)) && vozidlaCSOB.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.KOOPERATIVA:
					var vozidlaKool = new List<string>()
					{
						"OSO", "NAK", "TAH"
					};
					return _flags.ContainsAsistencniSluzba && (_flags.ContainsPovinne && ppKooperativa.RocniPojistne != 0) && vozidlaKool.Contains(_params.ParamDruhVozidlaKod);
				case EnumPojistovna.DIRECT:
					return _flags.ContainsAsistencniSluzba && ((_flags.ContainsPovinne && ppDIRECT.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpDIRECT.RocniPojistne != 0)) && _params.ParamDruhVozidlaKod == "OSO";
				case EnumPojistovna.AXA:
					return _flags.ContainsAsistencniSluzba && ((_flags.ContainsPovinne && ppAXA.RocniPojistne != 0) || (_flags.ContainsHavarijni && hpAXA.RocniPojistne != 0)) && _params.ParamDruhVozidlaKod == "OSO";
				default:
					return true;
			}
		}

		/// <summary>
		/// Jméno must always be non-empty. Příjmení is required only while its group box is
		/// visible, so a hidden surname field never fails validation.
		/// </summary>
		private bool ValidatePojistnikJmenoPrijmeni()
		{
			var result = !String.IsNullOrEmpty(_params.AsString(Constants.ParamPojistnikJmeno)) && (gbPojistnikPrijmeni.Visible ? !String.IsNullOrEmpty(_params.AsString(Constants.ParamPojistnikPrijmeni)) : true);
			return result;
		}

		/// <summary>
		/// On an invalid SPZ it shows an error, clears the box, switches to the vehicle tab and
		/// focuses the box before returning false.
		/// </summary>
		private bool ValidateVozidloSPZ()
		{
			var spz = txtVozidloSPZ.Text;
			if (!StringValidator.IsValidSPZNew(spz))
			{
				ShowErrorMessage("Zadaná SPZ je neplatná.");
				txtVozidloSPZ.Clear();
				tcMain.SelectedTab = tabVOZIDLO;
				ActiveControl = txtVozidloSPZ;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Rejects input the validator refuses, and also any series longer than 2 characters after
		/// trimming, even if the validator accepts it.
		/// </summary>
		private bool ValidateVozidloTPSerie()
		{
			var tpserie = txtVozidloTPSerie.Text;
			if (!StringValidator.IsValidSerieTP(tpserie) || tpserie.Trim().Length > 2)
			{
				ShowErrorMessage("Zadaná série TP je neplatná.");
				txtVozidloTPSerie.Clear();
				tcMain.SelectedTab = tabVOZIDLO;
				ActiveControl = txtVozidloTPSerie;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same handling as the series check, with a length limit of 6 trimmed characters.
		/// </summary>
		private bool ValidateVozidloTPCislo()
		{
			var tpcislo = txtVozidloTPCislo.Text;
			if (!StringValidator.IsValidCisloTP(tpcislo) || tpcislo.Trim().Length > 6)
			{
				ShowErrorMessage("Zadané číslo TP je neplatné.");
				txtVozidloTPCislo.Clear();
				tcMain.SelectedTab = tabVOZIDLO;
				ActiveControl = txtVozidloTPCislo;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Works on the trimmed VIN. A 17-character value goes only to the validator. An empty
		/// value fails silently with no message. Any other length is rejected if it contains I, Q
		/// or O, and otherwise needs the user's confirmation.
		/// </summary>
		private bool ValidateVozidloVIN()
		{
			var vin = txtVin.Text.Trim();
			var delka = vin.Length;
			if (delka.Equals(17))
			{
				if (!StringValidator.IsValidVIN(vin))
				{
					MessageBox.Show(this, Constants.ErrorMessageInvalidVIN, Constants.CaptionVINCheck);
					return false;
				}
			}
			else
			{
				if (delka.Equals(0))
				{
					return false;
				}

				// The check is case-insensitive. For example, "vin0" fails because of its "I",
				// while "ABC123" reaches the confirmation prompt.
				if (vin.ToUpperInvariant().Contains("I") || vin.ToUpperInvariant().Contains("Q") || vin.ToUpperInvariant().Contains("O"))
				{
					ShowErrorMessage(Constants.ErrorMessageInvalidVIN, Constants.CaptionVINCheck);
					return false;
				}

				// The user confirms the non-standard length. Yes returns true; on No the
				// focus is moved back to the VIN box and false is returned.
				var result = MessageBox.Show(this, Constants.ErrorMessageVINShorter17Characters, Constants.CaptionVINCheck, MessageBoxButtons.YesNo);
				if (result == DialogResult.No)
				{
					txtVin.Focus();
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Creates a new calculator on every call, so handlers never accumulate across
		/// calculations. All handlers are attached before Process runs, and Result is read only
		/// after Process returns.
		/// </summary>
		private double GetCalculationResult(EnumPojistovna pojistovna, EnumPojisteni pojisteni)
		{
			var calc = new FormulaCalculator(_rozhodneDobyPov, _rozhodneDobyHav, pojistovna, pojisteni, _params, _flags, GetReferenceDbConnection());

			calc.OnGetExpression += OnGetCalcFormula;
			// Debug values are shown only when the debug form exists.
			if (_formDebug != null) calc.OnCalculateResultCompleted += _formDebug.DisplayDebugValues;

			calc.OnCalculateResultCompleted += PassCalculationResults;
			// The verify handler is optional. When the lookup returns null, the calculator runs
			// without verification.
			var verifyHandler = GetVerifyResultHandler(pojistovna, pojisteni);

			if (verifyHandler != null) calc.OnVerifyResult += verifyHandler;

			calc.Process();

			return calc.Result;
		}

		/// <summary>
		/// Order matters. ApiReset runs first unless skipApiReset is set, then every insurer's
		/// compulsory results are cleared, then the names are validated. Only after that do the
		/// insurers go through OnProcessPovinne. Exceptions are logged, not rethrown, so callers
		/// see no failure.
		/// </summary>
		private void CalculatePojisteniPovinne(bool rozhodneDobyChanged = false, bool skipApiReset = false)
		{
			try
			{
				if (!skipApiReset)
					ApiReset(rozhodneDobyChanged: rozhodneDobyChanged);

				// nejprve nastav vsem pojistovnam 0
				_pojistovny.Iterate(OnClearResultsPOV);

				// kontrola zda je zadane jmeno a prijmeni
                if (!ValidatePojistnikJmenoPrijmeni())
				{
					// When the names fail validation, every insurer is shown the values 0, 0 and
					// -1, and no premium is calculated.
					_pojistovny.Iterate(p => DisplayResultsPOV((EnumPojistovna)p, 0, 0, -1));					

                    return;
                }

                _pojistovny.Iterate(OnProcessPovinne, OnBeforeProcessPOV);
                _pojistovny.Iterate(OnProcessPovinne, OnBeforeProcessPOV);

            }
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniPovinne");
			}
		}

        /// <summary>
        /// Same sequence as the compulsory calculation, but using the accident-policy clear,
        /// display, process and before-process handlers.
        /// </summary>
        private void CalculatePojisteniHavarijni(bool rozhodneDobyChanged = false, bool skipApiReset = false)
        {
            try
            {
                if (!skipApiReset)
                    ApiReset(rozhodneDobyChanged: rozhodneDobyChanged);

                // nejprve nastav vsem pojistovnam 0
                _pojistovny.Iterate(OnClearResultsHAV);

                // kontrola zda je zadane jmeno a prijmeni
                if (!ValidatePojistnikJmenoPrijmeni())
                {
                    // When the names fail validation, every insurer is shown the values 0, 0 and
                    // -1 for accident cover as well.
                    _pojistovny.Iterate(p => DisplayResultsHAV((EnumPojistovna)p, 0, 0, -1));

                    return;
                }

                _pojistovny.Iterate(OnProcessHavarijni, OnBeforeProcessHAV);
                _pojistovny.Iterate(OnProcessHavarijni, OnBeforeProcessHAV);
            }
            catch (Exception ex)
            {
                LogException(ex, "CalculatePojisteniHavarijni");
            }
        }


        /// <summary>
        /// Like the other single-cover runners, it iterates insurers with one process handler and
        /// one before-process handler, and logs instead of rethrowing.
        /// </summary>
        private void CalculatePojisteniCelniSklo()
        {
            try
            {
                _pojistovny.Iterate(OnProcessCelniSklo, OnBeforeProcessCelniSklo);
            }
            catch (Exception ex)
            {
                LogException(ex, "CalculatePojisteniCelniSklo");
            }
        }

		private void CalculatePojisteniAsistencniSluzba()
		{
			try
			{
				_pojistovny.Iterate(OnProcessAsistencniSluzba, OnBeforeProcessAsistencniSluzba);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniAsistencniSluzba");
			}

		}

		private void CalculatePojisteniUraz()
		{
			try
			{
				_pojistovny.Iterate(OnProcessUraz, OnBeforeProcessUraz);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniUraz");
			}
		}

		private void CalculatePojisteniZavazadla()
		{
			try
			{
				_pojistovny.Iterate(OnProcessZavazadla, OnBeforeProcessZavazadla);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniZavazadla");
			}
		}

		private void CalculatePojisteniZivelnaUdalost()
		{
			try
			{
				_pojistovny.Iterate(OnProcessZivelnaUdalost, OnBeforeProcessZivelnaUdalost);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniZivelnaUdalost");
			}
		}

		private void CalculatePojisteniHlodavci()
		{
			try
			{
				_pojistovny.Iterate(OnProcessHlodavci, OnBeforeProcessHlodavci);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniHlodavci");
			}
		}

		private void CalculatePojisteniStretSeZveri()
		{
			try
			{
				_pojistovny.Iterate(OnProcessStretSeZveri, OnBeforeProcessStretSeZveri);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniStretSeZveri");
			}
		}

		private void CalculatePojisteniOdcizeniVozidla()
		{
			try
			{
				_pojistovny.Iterate(OnProcessOdcizeniVozidla, OnBeforeProcessOdcizeniVozidla);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniOdcizeniVozidla");
			}
		}

		private void CalculatePojisteniNahradniVozidlo()
		{
			try
			{
				_pojistovny.Iterate(OnProcessNahradniVozidlo, OnBeforeProcessNahradniVozidlo);
			}
			catch (Exception ex)
			{
				LogException(ex, "CalculatePojisteniNahradniVozidlo");
			}
		}
		/// <summary>
		/// Calls ApiReset once unless skipApiReset is set, then runs the eight supplementary covers
		/// in a fixed order. Each runner catches its own exceptions, so a failure in one cover does
		/// not stop the ones after it.
		/// </summary>
		private void CalculatePojisteniDoplnkovePojisteni(bool skipApiReset = false)
		{
			if (!skipApiReset)
                ApiReset();

			CalculatePojisteniAsistencniSluzba();
			CalculatePojisteniUraz();
			CalculatePojisteniZavazadla();
			CalculatePojisteniNahradniVozidlo();
			CalculatePojisteniZivelnaUdalost();
			CalculatePojisteniHlodavci();
			CalculatePojisteniStretSeZveri();
			CalculatePojisteniOdcizeniVozidla();
		}
	}
}
