/*
 * Keeps a list of EnumPojisteni values, each stored at most once, and reports adds and removes to
 * OnChange subscribers. The Add and Remove overloads all lead to the two-argument versions. These
 * change the list and then call CallChangeEvent unless triggerEvent is false. SuspendNotification
 * and ResumeNotification set one shared switch that CallChangeEvent checks, so changes made in
 * between update the list without raising events. Clone copies the contents, and the Contains
 * properties answer membership questions.
 */
using System;
using System.Collections.Generic;

namespace JaldaLia.Common
{
    public class Flags
    {
        /// <summary>
        /// Each flag appears at most once, because Add checks Contains before appending.
        /// </summary>
        private readonly List<EnumPojisteni> _list;
        /// <summary>
        /// When true, CallChangeEvent drops notifications, but the list still changes.
        /// </summary>
        private bool _suspended;

        public event FlagChangeHandler OnChange;

        public Flags()
        {
            _list = new List<EnumPojisteni>();
            _suspended = false;
        }

        public void Add(EnumPojisteni flag)
        {
            Add(flag, true);
        }

        /// <summary>
        /// A duplicate is not appended again, yet the event still fires with added true when
        /// triggerEvent is set.
        /// </summary>
        public void Add(EnumPojisteni flag, bool triggerEvent)
        {
            if (!_list.Contains(flag)) _list.Add(flag);
            if (triggerEvent) CallChangeEvent(flag, true);
        }

        /// <summary>
        /// With tru false nothing is added and no event is raised, even if the flag is absent.
        /// </summary>
        public void Add(EnumPojisteni flag, bool tru, bool triggerEvent)
        {
            if (!tru) return;
            Add(flag, triggerEvent);
        }

        /// <summary>
        /// Public, so callers can raise a notification without changing the list. It does nothing
        /// when no handler is attached or notifications are suspended.
        /// </summary>
        public void CallChangeEvent(EnumPojisteni flag, bool added)
        {
            if (OnChange != null && !_suspended) OnChange(flag, added);
        }

        /// <summary>
        /// Routes to the one-argument Add or Remove, so an event is always requested, though
        /// suspension still applies.
        /// </summary>
        public void Update(EnumPojisteni flag, bool addAction)
        {
            if (addAction)
                Add(flag);
            else
                Remove(flag);
        }

        public void Remove(EnumPojisteni flag)
        {
            Remove(flag, true);
        }

        /// <summary>
        /// Removing an absent flag leaves the list unchanged but still raises the event with added
        /// false when triggerEvent is true.
        /// </summary>
        public void Remove(EnumPojisteni flag, bool triggerEvent)
        {
            if (_list.Contains(flag)) _list.Remove(flag);
            if (triggerEvent) CallChangeEvent(flag, false);
        }

        private bool Contains(EnumPojisteni flag)
        {
            return _list.Contains(flag);
        }

        public void SuspendNotification()
        {
            _suspended = true;
        }

        /// <summary>
        /// Only clears the switch, so changes made while suspended are not re-announced. Callers
        /// that need them must call CallChangeEvent themselves.
        /// </summary>
        public void ResumeNotification()
        {
            _suspended = false;
        }

        /// <summary>
        /// The new instance has no OnChange subscribers and starts unsuspended, so the Update calls
        /// below reach no handlers. Only the twelve values named in the switch are copied, and any
        /// other value in the list is skipped.
        /// </summary>
        public Flags Clone()
        {
            var newFlags = new Flags();

            foreach (EnumPojisteni flag in _list)
            {
                switch (flag)
                {
                    case EnumPojisteni.Povinne:
                        newFlags.Update(EnumPojisteni.Povinne, true);
                        break;
                    case EnumPojisteni.Havarijni:
                        newFlags.Update(EnumPojisteni.Havarijni, true);
                        break;
                    case EnumPojisteni.CelniSklo:
                        newFlags.Update(EnumPojisteni.CelniSklo, true);
                        break;
                    case EnumPojisteni.Doplnkove:
                        newFlags.Update(EnumPojisteni.Doplnkove, true);
                        break;
                    case EnumPojisteni.AsistencniSluzba:
                        newFlags.Update(EnumPojisteni.AsistencniSluzba, true);
                        break;
                    case EnumPojisteni.Uraz:
                        newFlags.Update(EnumPojisteni.Uraz, true);
                        break;
                    case EnumPojisteni.Zavazadla:
                        newFlags.Update(EnumPojisteni.Zavazadla, true);
                        break;
                    case EnumPojisteni.NahradniVozidlo:
                        newFlags.Update(EnumPojisteni.NahradniVozidlo, true);
                        break;
                    case EnumPojisteni.ZivelneUdalosti:
                        newFlags.Update(EnumPojisteni.ZivelneUdalosti, true);
                        break;
                    case EnumPojisteni.StretSeZveri:
                        newFlags.Update(EnumPojisteni.StretSeZveri, true);
                        break;
                    case EnumPojisteni.OdcizeniVozidla:
                        newFlags.Update(EnumPojisteni.OdcizeniVozidla, true);
                        break;
                    case EnumPojisteni.Hlodavci:
                        newFlags.Update(EnumPojisteni.Hlodavci, true);
                        break;
                }
            }

            return newFlags;
        }

        /// <summary>
        /// Counts distinct flags, since duplicates are never stored.
        /// </summary>
        public int Count { get { return _list.Count; } }
        public bool NotificationSuspended { get { return _suspended; } }

        public bool ContainsPovinne { get { return _list.Contains(EnumPojisteni.Povinne); } }

        public bool ContainsHavarijni { get { return _list.Contains(EnumPojisteni.Havarijni); } }

        public bool ContainsCelniSklo { get { return _list.Contains(EnumPojisteni.CelniSklo); } }

        public bool ContainsDoplnkove { get { return _list.Contains(EnumPojisteni.Doplnkove); } }

        public bool ContainsAsistencniSluzba { get { return _list.Contains(EnumPojisteni.AsistencniSluzba); } }

        public bool ContainsNahradniVozidlo { get { return _list.Contains(EnumPojisteni.NahradniVozidlo); } }

        public bool ContainsUraz { get { return _list.Contains(EnumPojisteni.Uraz); } }

        public bool ContainsZavazadla { get { return _list.Contains(EnumPojisteni.Zavazadla); } }

        public bool ContainsZivelneUdalosti { get { return _list.Contains(EnumPojisteni.ZivelneUdalosti); } }

        public bool ContainsStretSeZveri { get { return _list.Contains(EnumPojisteni.StretSeZveri); } }

        public bool ContainsOdcizeniVozidla { get { return _list.Contains(EnumPojisteni.OdcizeniVozidla); } }

        public bool ContainsHlodavci { get { return _list.Contains(EnumPojisteni.Hlodavci); } }

        /// <summary>
        /// Needs both Povinne and Havarijni, while the next property needs only one of them. For
        /// example, a list holding only Havarijni gives false here and true there.
        /// </summary>
        public bool ContainsPovinnePlusHavarijni { get { return _list.Contains(EnumPojisteni.Povinne) && _list.Contains(EnumPojisteni.Havarijni); } }

        public bool ContainsPovinneNeboHavarijni { get { return _list.Contains(EnumPojisteni.Povinne) || _list.Contains(EnumPojisteni.Havarijni); } }
    }
}
