/*
 * Event data for RozhodnaDobaCollection.OnChanged: the affected Pojistovna and the stored, already
 * clamped value, both read-only after construction.
 */
using System;

namespace JaldaLia.Common.Bonuses
{
	public sealed class OnRozhodnaDobaChanged : EventArgs
	{
		public EnumPojistovna Pojistovna { get; private set; }
		public int RozhodnaDoba { get; private set; }
		public OnRozhodnaDobaChanged(EnumPojistovna pojistovna, int rozhodnaDoba)
		{
			Pojistovna = pojistovna;
			RozhodnaDoba = rozhodnaDoba;
		}
	}
}
