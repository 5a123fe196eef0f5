/*
 * Maps the OGRENCILER table of the OKUL_SERVIS_TAKIP database column by column. Its ID is
 * referenced as OGRENCI_ID by OGRENCI_ADRESLER and OGRENCI_BILDIRIM_GSM in the counts of
 * CUSTOM_OGRENCILER.
 */
using System;
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// ENTITY CLASS FOR TABLE - OGRENCILER
    /// </summary>
    [CreaEntity("OGRENCILER", EntityClass.ENTITY, "OKUL_SERVIS_TAKIP")]
    public class OGRENCILER
    {
        /// <summary>
        /// The only non-nullable property and the only one whose last CreaColumn argument is false.
        /// </summary>
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, false)]
        public Int32 ID { get; set; }

        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? SERVIS_ARACI_ID { get; set; }

        [CreaColumn("GUZERGAH_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? GUZERGAH_ID { get; set; }

        [CreaColumn("ADI", CreaColumnParams.DefaultValueType.None, 50, true)]
        public String ADI { get; set; }

        [CreaColumn("SOYADI", CreaColumnParams.DefaultValueType.None, 50, true)]
        public String SOYADI { get; set; }

        /// <summary>
        /// CUSTOM_SERVIS_GELMEYEN_OGRENCILER compares this and EVE_SERVIS with the SERVISLER flags.
        /// A NULL here excludes the row from that list whatever the trip's flags are.
        /// </summary>
        [CreaColumn("OKULA_SERVIS", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? OKULA_SERVIS { get; set; }

        [CreaColumn("EVE_SERVIS", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? EVE_SERVIS { get; set; }

        /// <summary>
        /// Its third CreaColumn argument is -1, where the name columns use 50.
        /// </summary>
        [CreaColumn("RESIM", CreaColumnParams.DefaultValueType.None, -1, true)]
        public String RESIM { get; set; }

        /// <summary>
        /// CUSTOM_OGRENCILER selects O.* and so receives this column, but declares no property for
        /// it.
        /// </summary>
        [CreaColumn("BILDIRIM_SAYISI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? BILDIRIM_SAYISI { get; set; }

        [CreaColumn("KAYIT_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? KAYIT_TARIHI { get; set; }

        [CreaColumn("KAYIT_KULLANICI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? KAYIT_KULLANICI_ID { get; set; }

        [CreaColumn("LS_FIRMA_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? LS_FIRMA_ID { get; set; }

        [CreaColumn("IPTAL_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? IPTAL_TARIHI { get; set; }

        public string VALIDATION_MESSAGE { get; set; }
    }
}
