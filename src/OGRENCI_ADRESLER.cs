/*
 * Maps the OGRENCI_ADRESLER table of the OKUL_SERVIS_TAKIP database. CUSTOM_OGRENCILER counts its
 * live rows per OGRENCI_ID, and CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER returns them as 'EV'
 * rows.
 */
using System;
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// ENTITY CLASS FOR TABLE - OGRENCI_ADRESLER
    /// </summary>
    [CreaEntity("OGRENCI_ADRESLER", EntityClass.ENTITY, "OKUL_SERVIS_TAKIP")]
    public class OGRENCI_ADRESLER
    {
        /// <summary>
        /// The only non-nullable property and the only one with false as the last CreaColumn
        /// argument.
        /// </summary>
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, false)]
        public Int32 ID { get; set; }

        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? SERVIS_ARACI_ID { get; set; }

        /// <summary>
        /// Matched against OGRENCILER.ID in the shown queries, so a NULL value leaves the row out
        /// of every count and list that filters on it.
        /// </summary>
        [CreaColumn("OGRENCI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? OGRENCI_ID { get; set; }

        [CreaColumn("ADI", CreaColumnParams.DefaultValueType.None, 100, true)]
        public String ADI { get; set; }

        [CreaColumn("ENLEM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Double? ENLEM { get; set; }

        [CreaColumn("BOYLAM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Double? BOYLAM { get; set; }

        /// <summary>
        /// Passed through unchanged for 'EV' rows in the analysis query, whereas 'OKUL' rows there
        /// always get 500.
        /// </summary>
        [CreaColumn("MESAFE", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? MESAFE { get; set; }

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
