/*
 * Holds named parameter values of any type in one string-keyed map and reads them back typed.
 * Every lookup goes through Value, which turns a missing key into null, and each As... reader then
 * converts or falls back to a default, so a missing key and an unconvertible value often look the
 * same. Writes go through Update and Remove, which raise OnChange only when the caller asks. The
 * per-insurer helpers build keys by appending an insurer member's name to a shared prefix, and the
 * typed properties are fixed readers over Constants keys.
 */
using System;
using System.Collections.Generic;

namespace JaldaLia.Common
{
    /// <summary>
    /// The parameters of a calculation or a contract: each value stands under its Constants key.
    /// </summary>
    public class ObjectDictionary
    {
        /// <summary>
        /// Keys are compared with the default string comparer, so they are case-sensitive; a null
        /// key makes the dictionary throw ArgumentNullException.
        /// </summary>
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        /// <summary>
        /// Raised by Update and Remove when the caller asks for the event (the short overloads do not).
        /// </summary>
        public event ParamChangeHandler OnChange;

        public event ItemHandler OnIterate;

        public bool RestrictModelEdit { get; set; }

        /// <summary>
        /// The setter stores without raising OnChange.
        /// </summary>
        public object this[string key]
        {
            get { return Value(key); }
            set { Update(key, value); }
        }

        /// <summary>
        /// The only way to tell a key stored with null from a missing one, since Value returns null
        /// for both.
        /// </summary>
        public bool ContainsKey(string key)
        {
            return _items.ContainsKey(key);
        }

        /// <summary>
        /// The value under the key, or null when there is none.
        /// </summary>
        public object Value(string key)
        {
            object value;
            return _items.TryGetValue(key, out value) ? value : null;
        }

        public void Update(string key, object value)
        {
            Update(key, value, false);
        }

        /// <summary>
        /// Adds the key or overwrites its value; OnChange runs after the store, so a handler
        /// reading the key sees the new value, and it runs even when the value did not change.
        /// </summary>
        public void Update(string key, object value, bool triggerEvent)
        {
            _items[key] = value;
            if (triggerEvent && OnChange != null)
                OnChange(this, key);
        }

        public void Remove(string key)
        {
            Remove(key, false);
        }

        /// <summary>
        /// OnChange is raised only when the key was present and removed; removing a missing key
        /// does nothing.
        /// </summary>
        public void Remove(string key, bool triggerEvent)
        {
            if (_items.Remove(key) && triggerEvent && OnChange != null)
                OnChange(this, key);
        }

        /// <summary>
        /// Copies every entry of the source, without raising events.
        /// </summary>
        public void AppendFromSource(ObjectDictionary source)
        {
            // Existing keys take the source's values and keys found only here are kept; values are
            // shared by reference, so a mutable object ends up in both maps.
            foreach (KeyValuePair<string, object> entry in source._items)
                _items[entry.Key] = entry.Value;
        }

        public string AsString(string key)
        {
            object value = Value(key);
            // Convert.ToString formats with the current culture, so a stored double or DateTime
            // comes back as locale-dependent text.
            return value == null ? null : Convert.ToString(value);
        }

        public int AsInteger(string key)
        {
            // Missing keys, nulls and anything SafeConverter cannot convert all give 0. A stored
            // double is rounded by Convert.ToInt32 to the nearest even on a tie: 12.5 gives 12 and
            // 13.5 gives 14. A string such as "12.5" fails to parse and gives 0.
            return SafeConverter.ToInt32(Value(key), 0);
        }

        public int? AsNullableInteger(string key)
        {
            object value = Value(key);
            // Null only for a missing key or a stored null; a value that exists but cannot be
            // converted still comes back as 0, not null.
            return value == null ? (int?)null : SafeConverter.ToInt32(value, 0);
        }

        public bool AsBoolean(string key)
        {
            object value = Value(key);
            bool result;
            // A stored bool is returned as is. Otherwise the text must parse as a Boolean (true or
            // false in any case, surrounding whitespace allowed), so "1", "yes" or a missing key
            // give false.
            return value is bool ? (bool)value : value != null && bool.TryParse(value.ToString(), out result) && result;
        }

        public DateTime AsDateTime(string key)
        {
            // DateTime.MinValue stands for missing or unparseable, so callers comparing dates must
            // check for it.
            return AsNullableDateTime(key) ?? DateTime.MinValue;
        }

        public DateTime? AsNullableDateTime(string key)
        {
            object value = Value(key);
            DateTime result;
            if (value is DateTime)
                return (DateTime)value;
            // Text is parsed by DateTime.TryParse under the current culture, so the same string
            // may read as a different date, or fail, on machines with other regional settings.
            return value != null && DateTime.TryParse(value.ToString(), out result) ? result : (DateTime?)null;
        }

        public Enum AsEnum(string key)
        {
            // Only a value stored as an enum member comes back; a member stored by name or number
            // gives null here, unlike AsEnum<T>.
            return Value(key) as Enum;
        }

        /// <summary>
        /// The value as a member of T, whether it was stored as the member or as its name; default when missing.
        /// </summary>
        public T AsEnum<T>(string key)
        {
            object value = Value(key);
            if (value == null)
                return default(T);
            // A stored member of T is cast directly and anything else goes through its text.
            // Enum.Parse is case-sensitive and accepts numbers: a stored int 2 becomes the member
            // with value 2 even if none is defined, while an unknown name throws
            // ArgumentException. A missing key gives default(T), the value 0.
            return value is T ? (T)value : (T)Enum.Parse(typeof(T), value.ToString());
        }

        #region Per-insurer keys

        /// <summary>
        /// Appending the enum to the string uses its member name, so each insurer gets its own key
        /// under the shared prefix; a value that is no defined member appends its number instead.
        /// </summary>
        public string GetParamNameRocniPojistnePOV(EnumPojistovna pojistovna)
        {
            return Constants.PojistneRocniCastkaPOV + pojistovna;
        }

        public string GetParamNameRocniPojistneHAV(EnumPojistovna pojistovna)
        {
            return Constants.PojistneRocniCastkaHAV + pojistovna;
        }

        public string GetParamNameRocniPojistneBezSlevyUraz(EnumPojistovna pojistovna)
        {
            return Constants.PojistneRocniCastkaBezSlevyUraz + pojistovna;
        }

        /// <summary>
        /// Uses the same prefix as the unsuffixed entry read by the LimitPlneniCelniSklo property,
        /// which is a separate key from every per-insurer one.
        /// </summary>
        public string GetLimitParamNameCelniSklo(EnumPojistovna pojistovna)
        {
            return Constants.LimitPlneniCelniSklo + pojistovna;
        }

        /// <summary>
        /// Reads through AsInteger, so an insurer with no stored amount gives 0, the same as a
        /// stored zero.
        /// </summary>
        public int RocniPojistnePOV(EnumPojistovna pojistovna)
        {
            return AsInteger(GetParamNameRocniPojistnePOV(pojistovna));
        }

        public int RocniPojistneHAV(EnumPojistovna pojistovna)
        {
            return AsInteger(GetParamNameRocniPojistneHAV(pojistovna));
        }

        public int RocniPojistneBezSlevyUraz(EnumPojistovna pojistovna)
        {
            return AsInteger(GetParamNameRocniPojistneBezSlevyUraz(pojistovna));
        }

        public string LimitCelniSklo(EnumPojistovna pojistovna)
        {
            // Returned as text, while the LimitPlneniCelniSklo property reads the unsuffixed key
            // as an integer.
            return AsString(GetLimitParamNameCelniSklo(pojistovna));
        }

        #endregion

        #region Typed parameters

        /// <summary>
        /// Enum parameters read through AsEnum&lt;T&gt;: a missing key gives the value 0, a stored
        /// name or number is parsed, and an unknown name throws instead of defaulting.
        /// </summary>
        public EnumPojistnik ParamTypPojistnika { get { return AsEnum<EnumPojistnik>(Constants.ParamTypPojistnika); } }
        public EnumPojistnyLimitPOV ParamLimitKodPOV { get { return AsEnum<EnumPojistnyLimitPOV>(Constants.ParamLimitKodPOV); } }
        public EnumDPH ParamPlatceDphHAV { get { return AsEnum<EnumDPH>(Constants.ParamPlatceDphHAV); } }
        /// <summary>
        /// Null when missing or when the stored text is not a date in the current culture.
        /// </summary>
        public DateTime? ParamCizinecDatumNarozeni { get { return AsNullableDateTime(Constants.ParamCizinecDatumNarozeni); } }
        /// <summary>
        /// Integer parameters: each gives 0 when missing or unconvertible, following AsInteger.
        /// </summary>
        public int LimitPlneniCelniSklo { get { return AsInteger(Constants.LimitPlneniCelniSklo); } }
        public int LimitPlneniHlodavci { get { return AsInteger(Constants.LimitPlneniHlodavci); } }
        public int LimitPlneniNahradniVozidlo { get { return AsInteger(Constants.LimitPlneniNahradniVozidlo); } }
        public int LimitPlneniOdcizeniVozidla { get { return AsInteger(Constants.LimitPlneniOdcizeniVozidla); } }
        public int LimitPlneniStretSeZveri { get { return AsInteger(Constants.LimitPlneniStretSeZveri); } }
        public int LimitPlneniZavazadla { get { return AsInteger(Constants.LimitPlneniZavazadla); } }
        /// <summary>
        /// The property says ZivelnaUdalost while the Constants key says ZivelneUdalosti; the same
        /// split recurs in the other ZivelnaUdalost properties below, so search by both spellings
        /// when tracing a key.
        /// </summary>
        public int LimitPlneniZivelnaUdalost { get { return AsInteger(Constants.LimitPlneniZivelneUdalosti); } }
        public int ParamObjemMotoru { get { return AsInteger(Constants.ParamObjemMotoru); } }
        public int ParamPojistnyLimitMajetekPOV { get { return AsInteger(Constants.ParamPojistnyLimitMajetekPOV); } }
        public int ParamPojistnyLimitZdraviPOV { get { return AsInteger(Constants.ParamPojistnyLimitZdraviPOV); } }
        public int ParamPorizovaciCenaHAV { get { return AsInteger(Constants.ParamPorizovaciCenaHAV); } }
        public int ParamRokVyrobyVozidla { get { return AsInteger(Constants.ParamRokVyrobyVozidla); } }
        public int ParamSlevaPodzimCPP { get { return AsInteger(Constants.ParamSlevaPodzimCPP); } }
        public int ParamSpoluucastCastkaHAV { get { return AsInteger(Constants.ParamSpoluucastCastkaHAV); } }
        public int ParamStariVozidla { get { return AsInteger(Constants.ParamStariVozidla); } }
        public int ParamStariVozidlaMesice { get { return AsInteger(Constants.ParamStariVozidlaMesice); } }
        public int ParamVekPojistnika { get { return AsInteger(Constants.ParamVekPojistnika); } }
        public int ParamVozidloPocetMist { get { return AsInteger(Constants.ParamVozidloPocetMist); } }
        public int ParamVykonMotoru { get { return AsInteger(Constants.ParamVykonMotoru); } }
        public int ParamVahaVozidlaMin { get { return AsInteger(Constants.ParamVahaVozidlaMin); } }
        public int ParamVahaVozidlaMax { get { return AsInteger(Constants.ParamVahaVozidlaMax); } }
        public int PojistneRocniCastkaAsistencniSluzba { get { return AsInteger(Constants.PojistneRocniCastkaAsistencniSluzba); } }
        public int PojistneRocniCastkaBezSlevyAsistencniSluzba { get { return AsInteger(Constants.PojistneRocniCastkaBezSlevyAsistencniSluzba); } }
        public int PojistneRocniCastkaBezSlevyNahradniVozidlo { get { return AsInteger(Constants.PojistneRocniCastkaBezSlevyNahradniVozidlo); } }
        public int PojistneRocniCastkaBezSlevyStretSeZveri { get { return AsInteger(Constants.PojistneRocniCastkaBezSlevyStretSeZveri); } }
        public int PojistneRocniCastkaBezSlevyZavazadla { get { return AsInteger(Constants.PojistneRocniCastkaBezSlevyZavazadla); } }
        public int PojistneRocniCastkaBezSlevyZivelnaUdalost { get { return AsInteger(Constants.PojistneRocniCastkaBezSlevyZivelneUdalosti); } }
        public int PojistneRocniCastkaCelkova { get { return AsInteger(Constants.PojistneRocniCastkaCelkova); } }
        public int PojistneRocniCastkaCelniSklo { get { return AsInteger(Constants.PojistneRocniCastkaCelniSklo); } }
        public int PojistneRocniCastkaDOP { get { return AsInteger(Constants.PojistneRocniCastkaDOP); } }
        public int PojistneRocniCastkaHAV { get { return AsInteger(Constants.PojistneRocniCastkaHAV); } }
        public int PojistneRocniCastkaHlodavci { get { return AsInteger(Constants.PojistneRocniCastkaHlodavci); } }
        public int PojistneRocniCastkaNahradniVozidlo { get { return AsInteger(Constants.PojistneRocniCastkaNahradniVozidlo); } }
        public int PojistneRocniCastkaOdcizeniVozidla { get { return AsInteger(Constants.PojistneRocniCastkaOdcizeniVozidla); } }
        public int PojistneRocniCastkaPOV { get { return AsInteger(Constants.PojistneRocniCastkaPOV); } }
        public int PojistneRocniCastkaStretSeZveri { get { return AsInteger(Constants.PojistneRocniCastkaStretSeZveri); } }
        public int PojistneRocniCastkaUraz { get { return AsInteger(Constants.PojistneRocniCastkaUraz); } }
        public int PojistneRocniCastkaZavazadla { get { return AsInteger(Constants.PojistneRocniCastkaZavazadla); } }
        public int PojistneRocniCastkaZivelnaUdalost { get { return AsInteger(Constants.PojistneRocniCastkaZivelneUdalosti); } }
        public int PojistneSplatkaAsistencniSluzba { get { return AsInteger(Constants.PojistneSplatkaAsistencniSluzba); } }
        public int PojistneSplatkaCelkova { get { return AsInteger(Constants.PojistneSplatkaCelkova); } }
        public int PojistneSplatkaCelniSklo { get { return AsInteger(Constants.PojistneSplatkaCelniSklo); } }
        public int PojistneSplatkaDOP { get { return AsInteger(Constants.PojistneSplatkaDOP); } }
        public int PojistneSplatkaHAV { get { return AsInteger(Constants.PojistneSplatkaHAV); } }
        public int PojistneSplatkaHlodavci { get { return AsInteger(Constants.PojistneSplatkaHlodavci); } }
        public int PojistneSplatkaNahradniVozidlo { get { return AsInteger(Constants.PojistneSplatkaNahradniVozidlo); } }
        public int PojistneSplatkaOdcizeniVozidla { get { return AsInteger(Constants.PojistneSplatkaOdcizeniVozidla); } }
        public int PojistneSplatkaPOV { get { return AsInteger(Constants.PojistneSplatkaPOV); } }
        public int PojistneSplatkaStretSeZveri { get { return AsInteger(Constants.PojistneSplatkaStretSeZveri); } }
        public int PojistneSplatkaUraz { get { return AsInteger(Constants.PojistneSplatkaUraz); } }
        public int PojistneSplatkaZavazadla { get { return AsInteger(Constants.PojistneSplatkaZavazadla); } }
        public int PojistneSplatkaZivelnaUdalost { get { return AsInteger(Constants.PojistneSplatkaZivelneUdalosti); } }
        /// <summary>
        /// Text parameters through AsString: null when missing, and a stored non-string is
        /// formatted with the current culture.
        /// </summary>
        public string ParamDruhVozidlaKod { get { return AsString(Constants.ParamDruhVozidlaKod); } }
        public string ParamPorizovaciCenaKodHAV { get { return AsString(Constants.ParamPorizovaciCenaKodHAV); } }
        public string ParamPorizovaciCenaPopisHAV { get { return AsString(Constants.ParamPorizovaciCenaPopisHAV); } }
        public string ParamProduktPopisHAV { get { return AsString(Constants.ParamProduktPopisHAV); } }
        public string ParamRodneCislo { get { return AsString(Constants.ParamRodneCislo); } }
        public string ParamSplatnostKod { get { return AsString(Constants.ParamSplatnostKod); } }
        public string ParamSplatnostPopis { get { return AsString(Constants.ParamSplatnostPopis); } }
        public string ParamSpoluucastPopisHAV { get { return AsString(Constants.ParamSpoluucastPopisHAV); } }
        public string ParamSpoluucastProcentHAV { get { return AsString(Constants.ParamSpoluucastProcentHAV); } }
        public string ParamTypPopisAsistencniSluzba { get { return AsString(Constants.ParamTypPopisAsistencniSluzba); } }
        public string ParamUzitiVozidlaKod { get { return AsString(Constants.ParamUzitiVozidlaKod); } }
        public string ParamUzitiVozidlaPopis { get { return AsString(Constants.ParamUzitiVozidlaPopis); } }
        public string ParamVozidlovaPodskupinaKodPOV { get { return AsString(Constants.ParamVozidlovaPodskupinaKodPOV); } }
        public string ParamVozidlovaSkupinaPopisHAV { get { return AsString(Constants.ParamVozidlovaSkupinaPopisHAV); } }
        public string ParamVozidlovaSkupinaSazbyHAV { get { return AsString(Constants.ParamVozidlovaSkupinaSazbyHAV); } }
        public string ParamZabezpeceniVozidlaKodHAV { get { return AsString(Constants.ParamZabezpeceniVozidlaKodHAV); } }
        public string ParamZabezpeceniVozidlaPopisHAV { get { return AsString(Constants.ParamZabezpeceniVozidlaPopisHAV); } }
        public string PopisSpoluucastCelniSklo { get { return AsString(Constants.PopisSpoluucastCelniSklo); } }
        public string PopisSpoluucastHlodavci { get { return AsString(Constants.PopisSpoluucastHlodavci); } }
        /// <summary>
        /// The property name drops the i of the key PopisSpoluucastiNahradniVozidlo it reads.
        /// </summary>
        public string PopisSpoluucastNahradniVozidlo { get { return AsString(Constants.PopisSpoluucastiNahradniVozidlo); } }
        public string PopisSpoluucastOdcizeniVozidla { get { return AsString(Constants.PopisSpoluucastOdcizeniVozidla); } }
        public string PopisSpoluucastStretSeZveri { get { return AsString(Constants.PopisSpoluucastStretSeZveri); } }
        public string PopisSpoluucastZavazadla { get { return AsString(Constants.PopisSpoluucastZavazadla); } }
        public string PopisSpoluucastZivelnaUdalost { get { return AsString(Constants.PopisSpoluucastZivelneUdalosti); } }

        #endregion
    }
}
