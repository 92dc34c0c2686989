/*
 * Plain holder for three settable strings: SkupinaPOV, KategoriePOV and SkupinaHAV.
 */
using System;

namespace JaldaLia
{
    class VozidloParams
    {
        public String SkupinaPOV { get; set; }
        public String KategoriePOV { get; set; }
        public String SkupinaHAV { get; set; }
    }
}
