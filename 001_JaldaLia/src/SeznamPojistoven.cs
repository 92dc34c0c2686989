/*
 * Keeps one Pojistovna object for each EnumPojistovna value and answers lookups by code or by enum
 * value. Initialize fills the list by attaching AddListItem to an EnumIterator for one pass. The
 * Iterate overloads attach caller handlers to that iterator for one pass and detach them in
 * finally blocks. Every Pojistovna receives the connection opened in the constructor.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using JaldaLia.Common;

namespace JaldaLia
{
    class SeznamPojistoven
    {
        #region fields
        private readonly SQLiteConnection _connection;
        /// <summary>
        /// Filled only by Initialize. Calling it twice adds duplicates, and the lookups return the
        /// first match.
        /// </summary>
        private readonly List<Pojistovna> _list = new List<Pojistovna>();
        private readonly EnumIterator _iterator = new EnumIterator(typeof(EnumPojistovna));
        #endregion fields


        #region constructors
        public SeznamPojistoven(SQLiteConnection connection)
        {
            _connection = connection;
            // The class opens the connection if needed but never closes it.
            if (_connection.State != ConnectionState.Open) _connection.Open();
        }
        #endregion constructors


        #region private methods

        private void AddListItem(System.Enum value)
        {
            var pojistovna = new Pojistovna((EnumPojistovna)value, _connection);
            _list.Add(pojistovna);
        }

        #endregion private methods


        #region public methods

        public void Initialize()
        {
            try
            {
                // The finally block removes AddListItem even if a Pojistovna constructor throws,
                // so later Iterate calls never add list items.
                _iterator.OnProcessItem += AddListItem;
                _iterator.Iterate();
            }
            finally
            {
                _iterator.OnProcessItem -= AddListItem;
            }
        }

        public void Iterate()
        {
            // With no OnProcessItem subscribers it does nothing, even if OnBeforeProcessItem has
            // subscribers.
            if (OnProcessItem == null) return;
            try
            {
                // Adds the event's current combined delegate, so handlers subscribed to this class
                // during the pass are not called in it.
                _iterator.OnProcessItem += OnProcessItem;
                _iterator.OnBeforeProcessItem += OnBeforeProcessItem;
                _iterator.Iterate();
            }
            finally
            {
                _iterator.OnProcessItem -= OnProcessItem;
                _iterator.OnBeforeProcessItem -= OnBeforeProcessItem;
            }
        }

        public void Iterate(ProcessItemHandler onProcessItem)
        {
            if (onProcessItem == null) return;
            try
            {
                // The caller's handler runs together with any existing subscribers for this one
                // pass only.
                OnProcessItem += onProcessItem;
                Iterate();
            }
            finally
            {
                OnProcessItem -= onProcessItem;
            }
        }

        public void Iterate(ProcessItemHandler onProcessItem, BeforeProcessItemHandler onBeforeProcessItem)
        {
            if (onProcessItem == null) return;
            try
            {
                OnProcessItem += onProcessItem;
                // Only onProcessItem is checked; a null onBeforeProcessItem is allowed, since
                // adding null to an event changes nothing.
                OnBeforeProcessItem += onBeforeProcessItem;
                Iterate();
            }
            finally
            {
                OnProcessItem -= onProcessItem;
                OnBeforeProcessItem -= onBeforeProcessItem;
            }
        }

        /// <summary>
        /// Linear scan with ordinal, case-sensitive string comparison. Returns null if nothing
        /// matches or if Initialize has not run.
        /// </summary>
        public Pojistovna GetPojistovnaObjectFromCode(string kod)
        {
            Pojistovna tmp = null;
            foreach (Pojistovna p in _list)
            {
                if (p.Kod != kod) continue;
                tmp = p;
                break;
            }
            return tmp;
        }

        public Pojistovna GetPojistovnaObject(EnumPojistovna enumPojistovna)
        {
            Pojistovna tmp = null;
            foreach (Pojistovna p in _list)
            {
                if (p.EnumPojistovna != enumPojistovna) continue;
                tmp = p;
                break;
            }
            return tmp;
        }

        public event BeforeProcessItemHandler OnBeforeProcessItem;
        public event ProcessItemHandler OnProcessItem;

        #endregion public methods
    }
}
