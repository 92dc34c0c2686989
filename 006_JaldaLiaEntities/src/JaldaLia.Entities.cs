/*
 * Holds one archived vehicle record as private backing fields behind virtual get/set properties,
 * with two derived members on top. ZnackaAModel builds display text from the brand and model
 * fields, falling back to their description fields. ToEntityVNPAPI copies the shared fields into a
 * new EntityVNPAPI. The fields have no rules between them, so the properties can be set in any
 * order before either derived member is used.
 */
using System;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

#pragma warning disable 1591

namespace JaldaLia.Entities 
{
	// Persistent Types
	public class EntityVNPAPI_ARCHIV
	{
		/// <summary>
		/// Key of the record; ToEntityVNPAPI passes it through unchanged.
		/// </summary>
		private long _id;
		private string _cisloSmlouvy;
		private string _cisloPodsmlouvy;
		private Guid _guidPodsmlouvy;
		private string _cisloVozidla;
		private DateTime _pocatekPojisteni;
		private DateTime _konecPojisteni;
		private string _technickyPrukazSerie;
		private string _technickyPrukazCislo;
		private DateTime? _datumDoProvozu;
		private string _typSPZ;
		private string _sPZ;
		private string _vIN;
		private string _znacka;
		private string _model;
		private string _modelPopis;
		private int? _hmotnostKg;
		private int? _objemCcm;
		private int? _vykonKw;
		private string _vozidloDruh;
		private string _vozidloKategorie;
		private float? _pojistneDen;
		private string _verzeProgramu;
		private bool _testovaciVerze;
		/// <summary>
		/// The three DateTime fields here are not nullable, so when unset they read as
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _stornovanoDne;
		private DateTime _datumUlozeni;
		private DateTime _datumStorna;
		private string _vozidloUziti;
		private string _druhPaliva;
		private int? _pocetMist;
		private string _znackaPopis;
		/// <summary>
		/// Unlike _pojistneDen, this is a plain float and reads 0 until set.
		/// </summary>
		private float _rocniPojistne;

		public EntityVNPAPI_ARCHIV()
		{
		}

		/// <summary>
		/// Read-only in effect: the text is rebuilt on each get from Znacka, ZnackaPopis, Model and
		/// ModelPopis.
		/// </summary>
		public string ZnackaAModel
		{
			get
			{
				// Znacka is used unless it is null, empty or equal to either of the two Constants
				// values; in those cases ZnackaPopis is used in its place, even if ZnackaPopis is
				// itself null.
				string znacka = string.IsNullOrEmpty(Znacka) || Znacka == JaldaLia.Common.Constants.ZnackaVozidlaZahranicni || Znacka == JaldaLia.Common.Constants.ZnackaVozidlaTuzemska ? ZnackaPopis : Znacka;
				// The model falls back to ModelPopis the same way, but the only special value is
				// the literal "OSTATNÍ".
				string model = string.IsNullOrEmpty(Model) || Model == "OSTATNÍ" ? ModelPopis : Model;
				// Joined with one space, and string.Format turns null into an empty string. For
				// example, Znacka "" with ZnackaPopis "A", and Model "OSTATNÍ" with ModelPopis
				// "B", gives "A B". If the brand side is null, the result starts with a space.
				return string.Format("{0} {1}", znacka, model);
			}
			// Any value assigned is discarded, so the getter always recomputes from the underlying
			// fields.
			set
			{
			}
		}

		/// <summary>
		/// Builds a new live record from this archived one. Id is carried over unchanged, so the
		/// result has the same key as the archived row. KonecPojisteni, StornovanoDne and
		/// DatumStorna are not carried over: the live record has no such fields.
		/// </summary>
		public EntityVNPAPI ToEntityVNPAPI()
		{
			// Members of the new record that are not assigned below keep their defaults.
			EntityVNPAPI result = new EntityVNPAPI();
			result.Id = Id;
			result.CisloSmlouvy = CisloSmlouvy;
			result.CisloPodsmlouvy = CisloPodsmlouvy;
			result.GuidPodsmlouvy = GuidPodsmlouvy;
			result.CisloVozidla = CisloVozidla;
			result.PocatekPojisteni = PocatekPojisteni;
			result.TechnickyPrukazSerie = TechnickyPrukazSerie;
			result.TechnickyPrukazCislo = TechnickyPrukazCislo;
			// Nullable on both sides, so a missing date stays null.
			result.DatumDoProvozu = DatumDoProvozu;
			result.TypSPZ = TypSPZ;
			result.SPZ = SPZ;
			result.VIN = VIN;
			result.Znacka = Znacka;
			result.ZnackaPopis = ZnackaPopis;
			result.Model = Model;
			result.ModelPopis = ModelPopis;
			result.HmotnostKg = HmotnostKg;
			result.ObjemCcm = ObjemCcm;
			result.VykonKw = VykonKw;
			result.VozidloDruh = VozidloDruh;
			result.VozidloKategorie = VozidloKategorie;
			// Copied as a nullable float, so null is kept rather than turned into 0.
			result.PojistneDen = PojistneDen;
			result.RocniPojistne = RocniPojistne;
			result.VerzeProgramu = VerzeProgramu;
			result.TestovaciVerze = TestovaciVerze;
			// The saved date is carried over, so the live record keeps the archived save time
			// rather than the time of the copy.
			result.DatumUlozeni = DatumUlozeni;
			result.VozidloUziti = VozidloUziti;
			result.DruhPaliva = DruhPaliva;
			result.PocetMist = PocetMist;
			return result;
		}

		public virtual long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public virtual string CisloSmlouvy
		{
			get { return _cisloSmlouvy; }
			set { _cisloSmlouvy = value; }
		}

		public virtual string CisloPodsmlouvy
		{
			get { return _cisloPodsmlouvy; }
			set { _cisloPodsmlouvy = value; }
		}

		public virtual Guid GuidPodsmlouvy
		{
			get { return _guidPodsmlouvy; }
			set { _guidPodsmlouvy = value; }
		}

		public virtual string CisloVozidla
		{
			get { return _cisloVozidla; }
			set { _cisloVozidla = value; }
		}

		public virtual DateTime PocatekPojisteni
		{
			get { return _pocatekPojisteni; }
			set { _pocatekPojisteni = value; }
		}

		/// <summary>
		/// Not copied by ToEntityVNPAPI.
		/// </summary>
		public virtual DateTime KonecPojisteni
		{
			get { return _konecPojisteni; }
			set { _konecPojisteni = value; }
		}

		public virtual string TechnickyPrukazSerie
		{
			get { return _technickyPrukazSerie; }
			set { _technickyPrukazSerie = value; }
		}

		public virtual string TechnickyPrukazCislo
		{
			get { return _technickyPrukazCislo; }
			set { _technickyPrukazCislo = value; }
		}

		/// <summary>
		/// The only nullable date field; the others default to DateTime.MinValue.
		/// </summary>
		public virtual DateTime? DatumDoProvozu
		{
			get { return _datumDoProvozu; }
			set { _datumDoProvozu = value; }
		}

		public virtual string TypSPZ
		{
			get { return _typSPZ; }
			set { _typSPZ = value; }
		}

		public virtual string SPZ
		{
			get { return _sPZ; }
			set { _sPZ = value; }
		}

		public virtual string VIN
		{
			get { return _vIN; }
			set { _vIN = value; }
		}

		public virtual string Znacka
		{
			get { return _znacka; }
			set { _znacka = value; }
		}

		public virtual string Model
		{
			get { return _model; }
			set { _model = value; }
		}

		public virtual string ModelPopis
		{
			get { return _modelPopis; }
			set { _modelPopis = value; }
		}

		public virtual int? HmotnostKg
		{
			get { return _hmotnostKg; }
			set { _hmotnostKg = value; }
		}

		public virtual int? ObjemCcm
		{
			get { return _objemCcm; }
			set { _objemCcm = value; }
		}

		public virtual int? VykonKw
		{
			get { return _vykonKw; }
			set { _vykonKw = value; }
		}

		public virtual string VozidloDruh
		{
			get { return _vozidloDruh; }
			set { _vozidloDruh = value; }
		}

		public virtual string VozidloKategorie
		{
			get { return _vozidloKategorie; }
			set { _vozidloKategorie = value; }
		}

		public virtual float? PojistneDen
		{
			get { return _pojistneDen; }
			set { _pojistneDen = value; }
		}

		public virtual string VerzeProgramu
		{
			get { return _verzeProgramu; }
			set { _verzeProgramu = value; }
		}

		public virtual bool TestovaciVerze
		{
			get { return _testovaciVerze; }
			set { _testovaciVerze = value; }
		}

		/// <summary>
		/// StornovanoDne and DatumStorna are two separate fields, and neither is set by any member
		/// of this class.
		/// </summary>
		public virtual DateTime StornovanoDne
		{
			get { return _stornovanoDne; }
			set { _stornovanoDne = value; }
		}

		public virtual DateTime DatumUlozeni
		{
			get { return _datumUlozeni; }
			set { _datumUlozeni = value; }
		}

		public virtual DateTime DatumStorna
		{
			get { return _datumStorna; }
			set { _datumStorna = value; }
		}

		public virtual string VozidloUziti
		{
			get { return _vozidloUziti; }
			set { _vozidloUziti = value; }
		}

		public virtual string DruhPaliva
		{
			get { return _druhPaliva; }
			set { _druhPaliva = value; }
		}

		public virtual int? PocetMist
		{
			get { return _pocetMist; }
			set { _pocetMist = value; }
		}

		public virtual string ZnackaPopis
		{
			get { return _znackaPopis; }
			set { _znackaPopis = value; }
		}

		/// <summary>
		/// Copied to the live record together with PojistneDen; neither value is derived from the
		/// other here.
		/// </summary>
		public virtual float RocniPojistne
		{
			get { return _rocniPojistne; }
			set { _rocniPojistne = value; }
		}
	}
}
#pragma warning restore 1591
