/*
 * Maps the OGRENCI_BILDIRIM_GSM table of the OKUL_SERVIS_TAKIP database. Of the shown queries,
 * only CUSTOM_OGRENCILER reads it, counting rows with a NULL IPTAL_TARIHI per OGRENCI_ID into
 * GSM_COUNT.
 */
using System;
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// ENTITY CLASS FOR TABLE - OGRENCI_BILDIRIM_GSM
    /// </summary>
    [CreaEntity("OGRENCI_BILDIRIM_GSM", EntityClass.ENTITY, "OKUL_SERVIS_TAKIP")]
    public class OGRENCI_BILDIRIM_GSM
    {
        /// <summary>
        /// The only non-nullable property and the only one with false as the last CreaColumn
        /// argument.
        /// </summary>
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, false)]
        public Int32 ID { get; set; }

        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? SERVIS_ARACI_ID { get; set; }

        [CreaColumn("OGRENCI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? OGRENCI_ID { get; set; }

        /// <summary>
        /// Stored as text with 50 as the third CreaColumn argument, the same value OGRENCILER uses
        /// for ADI and SOYADI.
        /// </summary>
        [CreaColumn("BILDIRIM_GSM", CreaColumnParams.DefaultValueType.None, 50, true)]
        public String BILDIRIM_GSM { get; set; }

        [CreaColumn("KAYIT_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? KAYIT_TARIHI { get; set; }

        [CreaColumn("KAYIT_KULLANICI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? KAYIT_KULLANICI_ID { get; set; }

        [CreaColumn("LS_FIRMA_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? LS_FIRMA_ID { get; set; }

        /// <summary>
        /// Once this is set, the row no longer counts toward GSM_COUNT.
        /// </summary>
        [CreaColumn("IPTAL_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? IPTAL_TARIHI { get; set; }

        public string VALIDATION_MESSAGE { get; set; }
    }
}
