/*
 * Declares private backing fields for the partial EntitySMLOUVY class, with no logic of its own;
 * only code in other parts of the class can use them.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Exceptions;

#pragma warning disable 1591

namespace JaldaLia.Entities
{
    public partial class EntitySMLOUVY
    {
        /// <summary>
        /// Nullable, so null is a third state beside true and false.
        /// </summary>
        private bool? _zELENA_KARTA;

        private string _vYBAVA_RADIO_CD;

        private bool? _vYBAVA_SATELITNI_ELEKTRO_ZABEZPECENI;

        private bool? _vYBAVA_SEDADLA_VYHRIVANA_PREDNI;

        private bool? _vYBAVA_STRESNI_NOSIC;

        private bool? _vYBAVA_STRESNI_OKNO_ELEKTRICKE;

        private bool? _vYBAVA_STRESNI_OKNO_MECHANICKE;

        private bool? _vYBAVA_TAZNE_ZARIZENI;

        private bool? _vYBAVA_TEMPOMAT;

        private bool? _vYBAVA_XENON_SVETLOMETY;

        private bool? _vYBAVA_STRESNI_BOX;

        /// <summary>
        /// A plain bool, unlike its neighbours: it defaults to false and cannot be null.
        /// </summary>
        private bool _zASLANO_DO_CIS;

        private bool? _vYVOZNI_RZ;

        /// <summary>
        /// Nullable longs default to null, which keeps an unset amount apart from zero.
        /// </summary>
        private long? _zIVU_POJISTNA_CASTKA;

        private long? _zIVU_ROCNI_CASTKA;

        private long? _zIVU_SPLATKA;

        private string _zIVU_SPOLUUCAST;
    }
}
