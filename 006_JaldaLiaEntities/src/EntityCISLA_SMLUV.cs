#pragma warning disable 1591

namespace JaldaLia.Entities {
	
	
	/// <summary>
	/// There are no comments for EntityCISLA_SMLUV in the schema.
	/// </summary>
	public partial class EntityCISLA_SMLUV
	{
		/// <summary>
		/// PRIMO is the key field: its getter reads the backing field directly, and its setter goes
		/// through the state manager whenever one is attached, whatever the flags.
		/// </summary>
		private int _pRIMO;
		/// <summary>
		/// There are no comments for PRIMO in the schema.
		/// </summary>
		public virtual int PRIMO
		{
			// All property access goes through the static enhanced accessors so the state manager
			// can load and track fields; reading or writing the backing fields directly would
			// bypass that.
			get { return OpenAccessEnhancedGet_pRIMO(this); }
			set { OpenAccessEnhancedSet_pRIMO(this, value); }
		}
		private string _cISLO_SMLOUVY;
		/// <summary>
		/// There are no comments for CISLO_SMLOUVY in the schema.
		/// </summary>
		public virtual string CISLO_SMLOUVY
		{
			get { return OpenAccessEnhancedGet_cISLO_SMLOUVY(this); }
			set { OpenAccessEnhancedSet_cISLO_SMLOUVY(this, value); }
		}
		private string _kOD_POJISTOVNY;
		/// <summary>
		/// There are no comments for KOD_POJISTOVNY in the schema.
		/// </summary>
		public virtual string KOD_POJISTOVNY
		{
			get { return OpenAccessEnhancedGet_kOD_POJISTOVNY(this); }
			set { OpenAccessEnhancedSet_kOD_POJISTOVNY(this, value); }
		}
		private System.Nullable<System.DateTime> _dATUM_POUZITI;
		/// <summary>
		/// There are no comments for DATUM_POUZITI in the schema.
		/// </summary>
		public virtual System.Nullable<System.DateTime> DATUM_POUZITI
		{
			get { return OpenAccessEnhancedGet_dATUM_POUZITI(this); }
			set { OpenAccessEnhancedSet_dATUM_POUZITI(this, value); }
		}
		private System.Nullable<bool> _tESTOVACI_VERZE;
		/// <summary>
		/// There are no comments for TESTOVACI_VERZE in the schema.
		/// </summary>
		public virtual System.Nullable<bool> TESTOVACI_VERZE
		{
			get { return OpenAccessEnhancedGet_tESTOVACI_VERZE(this); }
			set { OpenAccessEnhancedSet_tESTOVACI_VERZE(this, value); }
		}
	}
}
#pragma warning restore 1591
