/*
 * Computes one insurance amount for an insurer and insurance type by evaluating a formula over
 * coefficients. Process queries the active coefficient rows for that pair. For each row,
 * PerformCalculation creates the named solver class by reflection, runs it and stores its result
 * under the lower-cased coefficient code in one shared Hashtable. If the last processed row
 * succeeded, CalculateResult asks the OnGetExpression subscriber for the formula and parses it
 * with those values as variables. OnCalculateResultCompleted and OnVerifyResult then see or adjust
 * the outcome. One instance serves a single Process run, because a second run adds the same keys
 * again and Hashtable.Add throws on duplicates.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Diagnostics;
using System.Reflection;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using BitFactory.Logging;
using info.lundin.math;

namespace JaldaLia
{
    internal class FormulaCalculator
    {
        /// <summary>
        /// Selects code, solver class name and parameter type of every active coefficient row; {0}
        /// is filled with KodPojistovny and {1} with KodPojisteni.
        /// </summary>
        private const string SQLFormatMulti = "SELECT KOD_KOEF, JMENO_TRIDY, TYP_PARAMETRU FROM REFERENCE_KOEF WHERE KOD_POJISTOVNY = '{0}' AND TYP_POJISTENI = '{1}' AND AKTIVNI = 1";

        private readonly RozhodnaDobaCollection _rozhodneDobyPov;
        private readonly RozhodnaDobaCollection _rozhodneDobyHav;

        private readonly EnumPojistovna _pojistovna;
        private readonly EnumPojisteni _typPojisteni;

        private readonly HelperSQLite _sqLiteHelper;
        private readonly SQLiteConnection _connection;
        private readonly ObjectDictionary _vstupniData;
        private readonly Flags _flags;
        /// <summary>
        /// Collects each successful coefficient result keyed by its lower-cased code; the same
        /// table goes to every solver, to the parser as variables and to both result callbacks.
        /// </summary>
        private readonly Hashtable _hashtable;

        private string _expression;
        private double _result;
        /// <summary>
        /// Holds the outcome of the most recently processed row, then of the formula evaluation; it
        /// stays false when the query returns no rows, so CalculateResult is not run and Result
        /// stays 0.
        /// </summary>
        private bool _success;
        /// <summary>
        /// A public delegate field rather than an event; when it is set, CalculateResult adds the
        /// numeric result under the key vysledek before calling it.
        /// </summary>
        public NotifyCalculationResult OnCalculateResultCompleted;

        public FormulaCalculator(
            RozhodnaDobaCollection rozhodneDobyPov,
            RozhodnaDobaCollection rozhodneDobyHav,
            EnumPojistovna pojistovna,
            EnumPojisteni typPojisteni,
            ObjectDictionary vstupniData,
            Flags flags,
            SQLiteConnection connection)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
            _rozhodneDobyHav = rozhodneDobyHav;

            _pojistovna = pojistovna;
            _typPojisteni = typPojisteni;

            _vstupniData = vstupniData;
            _flags = flags;
            _connection = connection;

            if (_vstupniData == null || _flags == null)
                throw new AVIPException("Chybná hodnota vstupních parametrů!");

            _result = 0d;

            _hashtable = new Hashtable();
            _sqLiteHelper = new HelperSQLite(_connection) { BreakOnProcessDataFail = true };
        }

        private void PerformCalculation(SQLiteDataReader dataReader, ProcessArgs args)
        {
            string kodKoeficientu = dataReader[Constants.PolickoKodKoeficientu].ToString();
            string jmenoKoeficientuTridy = dataReader[Constants.PolickoJmenoTridy].ToString();

            Assembly a = Assembly.Load(Constants.AssemblyNameMain);
            // The row's class name is resolved in the namespace of AbstractKoeficientSolver inside
            // that assembly; an unknown name leaves t null, and CreateInstance then throws.
            Type t = a.GetType(string.Format("{0}.{1}", typeof(AbstractKoeficientSolver).Namespace, jmenoKoeficientuTridy));

            AbstractKoeficientSolver instance;
            // The constructor argument depends on the marker interface: POV bonus solvers get the
            // POV decisive periods, HAV ones the HAV periods, others nothing. A type implementing
            // both gets the POV collection because it is tested first.
            if (typeof(IPOVBonusKoeficient).IsAssignableFrom(t))
            {
                instance = (AbstractKoeficientSolver)Activator.CreateInstance(t, _rozhodneDobyPov);
            }
            else if (typeof(IHAVBonusKoefinicent).IsAssignableFrom(t))
            {
                instance = (AbstractKoeficientSolver)Activator.CreateInstance(t, _rozhodneDobyHav);
            }
            else
            {
                instance = (AbstractKoeficientSolver)Activator.CreateInstance(t);
            }

            instance.Input = _vstupniData;
            instance.Flags = _flags;
            instance.Connection = _connection;
            instance.Name = kodKoeficientu;
            instance.Hashtable = _hashtable;

            if (Debugger.IsAttached)
            {
                ConfigLogger.Instance.LogDebug(instance.QueryText);
            }

            instance.Perform();

            if (instance.Success)
            {
                // Two rows whose codes differ only by case cannot both succeed, since the second
                // Add throws; the dot becomes a comma, so 1.25 is stored as 1,25 for the cs-CZ
                // parsing in CalculateResult.
                _hashtable.Add(kodKoeficientu.ToLowerInvariant(), instance.Result.Replace('.', ','));

                args.Success = true;
                _success = true;
            }
            else
            {
                // A failed solver marks the row failed and skipped and clears _success, which
                // blocks CalculateResult unless a later row succeeds.
                args.Success = false;
                args.Skip = true;

                _success = false;

                if (Debugger.IsAttached)
                {
                    ConfigLogger.Instance.Log(LogSeverity.Error, string.Format("Chyba v koeficientove tride: {0}", jmenoKoeficientuTridy));
                    ConfigLogger.Instance.Log(LogSeverity.Debug, string.Format("SQL: {0}", instance.QueryText));
                    ConfigLogger.Instance.Log(LogSeverity.Debug, string.Format("Vysledek: '{0}'", instance.Result));
                }
            }
        }

        private void CalculateResult()
        {
            // Without an OnGetExpression subscriber no formula can be obtained, so this throws
            // before the parser is used; the subscriber returns the formula through args.Message.
            if (OnGetExpression == null)
                throw new AVIPException("Program není schopen zjistit vzorec pro výpočet výše pojištění!");

            ExpressionParser p = new ExpressionParser();

            ProcessArgs args = new ProcessArgs();
            OnGetExpression(_pojistovna, _typPojisteni, args);

            _expression = args.Message;

            try
            {
                if (Debugger.IsAttached)
                {
                    ConfigLogger.Instance.Log(LogSeverity.Info, string.Format("Hodnoty koeficientů pro pojišťovnu: {0}, typ pojištění: {1}", _pojistovna, _typPojisteni));

                    foreach (DictionaryEntry de in _hashtable)
                    {
                        ConfigLogger.Instance.Log(LogSeverity.Info, string.Format("{0} : {1}", de.Key, de.Value));
                    }
                }

                // The koeficient values are cs-CZ numbers (decimal comma).
                p.Culture = new System.Globalization.CultureInfo("cs-CZ");
                foreach (DictionaryEntry de in _hashtable)
                {
                    // Each stored coefficient becomes a named parser variable, so the formula
                    // refers to coefficients by their lower-cased codes.
                    p.Values.Add(de.Key.ToString(), Convert.ToString(de.Value, p.Culture));
                }
                _result = p.Parse(_expression);

                if (OnCalculateResultCompleted != null)
                {
                    _hashtable.Add("vysledek", _result);

                    OnCalculateResultCompleted(_pojistovna, _typPojisteni, _hashtable);
                }

                if (Debugger.IsAttached)
                {
                    ConfigLogger.Instance.Log(LogSeverity.Info, string.Format("Vysledek vypoctu vzorce: {0}", _result));
                }
            }
            catch (ParserException ex)
            {
                ConfigLogger.Instance.Log(LogSeverity.Error, "Exception in CalculateResult()");
                ConfigLogger.Instance.Log(LogSeverity.Error, string.Format("Vzorec: {0}", _expression));

                HelperException.LogException(ex);

                // Only ParserException is caught here; it resets the result to zero and marks the
                // calculation failed, while any other exception propagates.
                _result = 0d;
                _success = false;
            }
        }

        public void Process()
        {
            // The row handler is attached only for this query and detached in finally, so it is
            // removed even when ProcessSQL throws.
            _sqLiteHelper.OnRowRead += PerformCalculation;
            try
            {
                _sqLiteHelper.ProcessSQL(string.Format(SQLFormatMulti, KodPojistovny, KodPojisteni));
            }
            finally
            {
                _sqLiteHelper.OnRowRead -= PerformCalculation;

                // This runs in finally, so if an earlier row succeeded, the formula is still
                // evaluated before an exception from the query propagates. OnVerifyResult receives
                // _result by ref and may replace it.
                if (_success)
                {
                    CalculateResult();

                    if (_success && OnVerifyResult != null)
                    {
                        OnVerifyResult(ref _result, _pojistovna, _hashtable);
                    }
                }
            }
        }

        public string KodPojistovny
        {
            get { return _pojistovna.ToString(); }
        }

        public string KodPojisteni
        {
            get { return HelperStringEnum.GetStringValue(_typPojisteni); }
        }

        public bool Success
        {
            get { return _success; }
        }

        public double Result
        {
            get { return _result; }
        }

        public event GetExpressionHandler OnGetExpression;

        public event VerifyCalculationResult OnVerifyResult;
    }
}
