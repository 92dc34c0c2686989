/*
 * Keeps one RozhodnaDoba record per EnumPojistovna in a dictionary, and every write goes through
 * SetFor or SetForAll. AdjustRozhodnaDoba clamps incoming values to the range from 0 to
 * HelperRozhodnaDoba.MaximumRDM. SetFor raises OnChanged per insurer when the value changes, and
 * SetForAll raises a single OnSetForAll. SuspendAllEvents mutes both of these, while
 * OnMaximumLimitReached has its own separate suspend flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JaldaLia.Common.Bonuses;
using BitFactory.Logging;

namespace JaldaLia.Common.Bonuses
{
	public sealed class RozhodnaDobaCollection : IEnumerable<KeyValuePair<EnumPojistovna, RozhodnaDoba>>
	{

        #region constructors and destructors

		/// <summary>
		/// With initialize false the dictionary starts empty. GetFor then returns defaults,
		/// GetForOptional returns null, and SetForAll changes nothing until SetFor adds entries.
		/// </summary>
		public RozhodnaDobaCollection(bool initialize = true)
		{
			_bonuses = new Dictionary<EnumPojistovna, RozhodnaDoba>(8);
			if (initialize)
			{
				Initialize();
			}
		}

        #endregion

        #region Properties

		public event EventHandler OnSetForAll;
		public event EventHandler<OnRozhodnaDobaChanged> OnChanged;
		public event EventHandler OnMaximumLimitReached;

        #endregion

        #region fields

		private readonly IDictionary<EnumPojistovna, RozhodnaDoba> _bonuses;
		private bool _isMaximumLimitReachedEventSuspended;
		private bool _areEventsSuspended;

        #endregion

        #region methods

		public bool Contains(EnumPojistovna pojistovna)
		{
			return _bonuses.ContainsKey(pojistovna);
		}

		public int SetFor(EnumPojistovna pojistovna, string strRozhodnaDoba, bool adjustMinMax)
		{
			int rozDob = SafeConverter.ToInt32(strRozhodnaDoba, 0);
			return SetFor(pojistovna, rozDob, adjustMinMax);
		}

		public int SetFor(EnumPojistovna pojistovna, int rozhodnaDoba, bool adjustMinMax)
		{
			string errorMessage;
			// Clamping happens here whatever adjustMinMax says, so a stored manual value always
			// lies between 0 and the maximum; for example, -4 is stored as 0 with an error
			// message.
			rozhodnaDoba = AdjustRozhodnaDoba(rozhodnaDoba, out errorMessage);

			ConfigLogger.Instance.LogInfo(String.Format("Set rozhodna doba = {0} for {1}",
				rozhodnaDoba, pojistovna));

			// The previous entry is read before it is overwritten, so OnChanged fires only when no
			// entry existed or the clamped value differs.
			RozhodnaDoba previous = GetFor(pojistovna);
			_bonuses[pojistovna] = new RozhodnaDoba(rozhodnaDoba, errorMessage, manualne: true);
			if (_areEventsSuspended == false && OnChanged != null)
			{
				if (previous == null || previous.Value != rozhodnaDoba)
				{
					OnChanged(this, new OnRozhodnaDobaChanged(pojistovna, rozhodnaDoba));
				}
			}


			return rozhodnaDoba;
		}

		public int SetFor(EnumPojistovna pojistovna, RozhodnaDoba rozhodnaDoba, bool adjustMinMax)
		{
			if (rozhodnaDoba == null)
			{
				ConfigLogger.Instance.LogWarning("Parameter 'rozhodnaDoba' for {0} is null", pojistovna);
				return 0;
			}

			ConfigLogger.Instance.LogInfo(String.Format("Set rozhodna doba = {0} for {1}",
				rozhodnaDoba, pojistovna));

			RozhodnaDoba previous = GetFor(pojistovna);
			string errorMessage = null;
			// Clamping is optional in this overload. When it is skipped, or when it produces no
			// message, the incoming record's own ErrorMessage is kept.
			int desiredValue = adjustMinMax
				? AdjustRozhodnaDoba(rozhodnaDoba.Value, out errorMessage)
				: rozhodnaDoba.Value;

			if (errorMessage == null)
			{
				errorMessage = rozhodnaDoba.ErrorMessage;
			}

			// Stores a fresh record rather than the argument itself, built from the argument's
			// fields with the possibly clamped value and the merged message.
			_bonuses[pojistovna] = new RozhodnaDoba(desiredValue, errorMessage, rozhodnaDoba.Manualne, rozhodnaDoba.MesicuPojisteni,
				rozhodnaDoba.PocetSkod, rozhodnaDoba.PocetSkodPosledni3Roky, rozhodnaDoba.DatumPosledniSkody, rozhodnaDoba.RawOutput);

			if (_areEventsSuspended == false && OnChanged != null)
			{
				// Compares the previous record with the argument itself using the type's !=
				// operator, while the event carries desiredValue.
				if (previous == null || previous != rozhodnaDoba)
				{
					OnChanged(this, new OnRozhodnaDobaChanged(pojistovna, desiredValue));
				}
			}

			return desiredValue;
		}

		public int SetForAll(string strRozhodnaDoba, Func<EnumPojistovna, bool> apiCanSetRozhodnaDobaCallbak)
		{
			int rozDob = SafeConverter.ToInt32(strRozhodnaDoba, 0);
			return SetForAll(rozDob, apiCanSetRozhodnaDobaCallbak);
		}

		public int SetForAll(int rozhodnaDoba, Func<EnumPojistovna, bool> apiCanSetRozhodnaDobaCallbak)
		{
			string errorMessage;
			rozhodnaDoba = AdjustRozhodnaDoba(rozhodnaDoba, out errorMessage);

			ConfigLogger.Instance.LogInfo("Set rozhodna doba for all = " + rozhodnaDoba);
			// Loops over a snapshot of the keys so that entries can be replaced during the loop.
			// Only existing entries that the callback approves are replaced, and no keys are
			// added.
			foreach (EnumPojistovna pojistovna in _bonuses.Keys.ToArray())
			{
				if (apiCanSetRozhodnaDobaCallbak(pojistovna))
				{
					_bonuses[pojistovna] = new RozhodnaDoba(rozhodnaDoba, errorMessage, manualne: true);
				}
			}

			// Raised once after the loop, even if the callback rejected every insurer.
			if (_areEventsSuspended == false && OnSetForAll != null)
			{
				OnSetForAll(this, new EventArgs());
			}

			return rozhodnaDoba;
		}

		public RozhodnaDoba GetFor(EnumPojistovna pojistovna)
		{
			RozhodnaDoba output;
			if (_bonuses.TryGetValue(pojistovna, out output))
			{
				return output;
			}

			// Missing insurers fall back to RozhodnaDoba.GetDefault(); GetForOptional is the
			// variant that signals absence with null.
			return RozhodnaDoba.GetDefault();
		}

		public int? GetForOptional(EnumPojistovna pojistovna)
		{
			RozhodnaDoba output;
			if (_bonuses.TryGetValue(pojistovna, out output))
			{
				return output.Value;
			}

			return null;
		}

		public void Clear()
		{
			// Overwrites the entry of every EnumPojistovna member with a zero record instead of
			// emptying the dictionary, so a collection built with initialize false becomes fully
			// populated.
			Initialize();
		}

		public void SuspendMaximumLimitReachedEvent()
		{
			_isMaximumLimitReachedEventSuspended = true;
		}

		public void ResumeMaximumLimitReachedEvent()
		{
			_isMaximumLimitReachedEventSuspended = false;
		}

		public void SuspendAllEvents()
		{
			_areEventsSuspended = true;
			SuspendMaximumLimitReachedEvent();
		}

		public void ResumeAllEvetns()
		{
			_areEventsSuspended = false;
			ResumeMaximumLimitReachedEvent();
		}

		public void SetError(EnumPojistovna pojistovna, bool hadError)
		{
			RozhodnaDoba output;
			if (_bonuses.TryGetValue(pojistovna, out output))
			{
				// Changes the stored record in place, does nothing for an insurer without an
				// entry, and raises no event.
				output.HadError = hadError;
			}
		}

		public IEnumerator<KeyValuePair<EnumPojistovna, RozhodnaDoba>> GetEnumerator()
		{
			return _bonuses.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private int AdjustRozhodnaDoba(int rozhodnaDoba, out string errorMessage)
		{
			// Negative input becomes 0 with an error message; for example, -3 gives 0 and a
			// message quoting -3 months.
			if (rozhodnaDoba < 0)
			{
				errorMessage = String.Format("Skutečná rozhodná doba je {0} měsíců!!!", rozhodnaDoba);
				return 0;
			}

			errorMessage = null;
			// A value above the limit is cut to MaximumRDM with a null message, after
			// OnMaximumLimitReached fires unless it is suspended. Values from 0 up to the limit
			// pass through unchanged.
			if (rozhodnaDoba > HelperRozhodnaDoba.MaximumRDM())
			{
				if (_isMaximumLimitReachedEventSuspended == false && OnMaximumLimitReached != null)
					OnMaximumLimitReached(this, new EventArgs());

				return HelperRozhodnaDoba.MaximumRDM();
			}

			return rozhodnaDoba;
		}

		private void Initialize()
		{
			foreach (EnumPojistovna enumPojistovna in Enum.GetValues(typeof(EnumPojistovna)))
			{
				_bonuses[enumPojistovna] = new RozhodnaDoba(0);
			}
		}

        #endregion
	}
}
