using JaldaLia.Common;
using System;
using System.Collections;
using System.Data.SQLite;

namespace JaldaLia
{
	/// <summary>
	/// Base for coefficient lookups: a subclass supplies the SQL clauses and the success rule, and
	/// Perform runs a single-row query.
	/// </summary>
	public abstract class AbstractKoeficientSolver
	{
		#region Private members

		private string _result = string.Empty;

		protected string SQL = string.Empty;
		protected bool UseCache = true;

		#endregion Private members

		#region Overridable methods

		public abstract bool CheckPrecondition();

		public abstract string GetSelectFieldsClause();

		public abstract string GetFromTableClause();

		public abstract string GetWhereClause();

		protected abstract bool GetSuccessStatus();

		#endregion Overridable methods

		#region Protected methods

		protected void AddValueToHashtable(string key, object value)
		{
			// The first value stored under a key wins; later adds are ignored without error.
			if (!Hashtable.ContainsKey(key))
			{
				Hashtable.Add(key, value);
			}
		}

		protected bool InputContainsID()
		{
			// A birth number, a foreigner's date of birth or a company ID counts as an identifier.
			return InputContainsDateOfBirth() || Input.ContainsKey(Constants.ParamIC);
		}

		protected bool InputContainsDateOfBirth()
		{
			return Input.ContainsKey(Constants.ParamRodneCislo) || Input.ContainsKey(Constants.ParamCizinecDatumNarozeni);
		}

		protected void RunQuery()
		{
			HelperSQLite helperSql = new HelperSQLite(Connection) { PushDebugOut = true, UseCache = UseCache };
			SQL = AssembleSQLQuery();
			// When assembly fails the fallback text is not empty, so it is still sent as a query.
			if (SQL != string.Empty)
			{
				Result = helperSql.GetSingleRowSQLResult(SQL);
			}
		}

		/// <summary>
		/// Checks whether the result of the query is a number
		/// </summary>
		/// <returns>True if result is a number</returns>
		protected bool IsPositiveNumber()
		{
			return StringValidator.IsPositiveNumber(_result);
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal. A null input stays
		/// null.
		/// </summary>
		protected static string SqlText(string value)
		{
			return value?.Replace("'", "''");
		}

		protected bool VybranoPovinnePlusHavarijni(EnumPojistovna pojistovna)
		{
			// Both compulsory and accident cover must be selected with a non-zero annual premium
			// for this insurer.
			return InputContainsID() && Flags.ContainsPovinne && Input.RocniPojistnePOV(pojistovna) != 0
			       && Flags.ContainsHavarijni && Input.RocniPojistneHAV(pojistovna) != 0;
		}

		#endregion Protected methods

		#region Properties

		public string Name { get; set; }
		public Hashtable Hashtable { get; set; }
		public SQLiteConnection Connection { get; set; }
		public ObjectDictionary Input { get; set; }
		public Flags Flags { get; set; }

		#endregion Properties

		#region Public methods

		public string Result
		{
			get { return _result; }
			protected set { _result = value; }
		}

		public virtual void Perform()
		{
			if (CheckPrecondition())
			{
				RunQuery();
			}
		}

		public bool Success => GetSuccessStatus();

		public string QueryText => AssembleSQLQuery();

		/// <summary>
		/// Create whole SQL query from select and where clause
		/// </summary>
		public string AssembleSQLQuery()
		{
			try
			{
				// Any exception from the clause methods returns a fixed message instead of SQL.
				return string.Format(Constants.SQLSelect, GetSelectFieldsClause(), GetFromTableClause(), GetWhereClause());
			}
			catch (Exception)
			{
				return "Třída není založena na SQL bázi.";
			}
		}

		/// <summary>
		/// return result as double
		/// </summary>
		/// <returns>result</returns>
		public double ResultAsDouble()
		{
			// Dots are turned into commas before conversion, e.g. "1.25" becomes "1,25";
			// unparsable text gives 0.0.
			return SafeConverter.ToDouble(Result.Replace('.', ','), 0.0);
		}

		/// <summary>
		/// return result as integer
		/// </summary>
		/// <returns>result</returns>
		public int ResultAsInteger()
		{
			// Converts via the double value, so "3.0" gives 3.
			return SafeConverter.ToInt32(ResultAsDouble(), 0);
		}

		#endregion Public methods
	}
}
