/*
 * Holds one row per non-cancelled OGRENCILER record matching a firm, GUZERGAH_ID and
 * SERVIS_ARACI_ID, read through the SQL in the CreaEntity attribute. Each property is bound by its
 * CreaColumn name to a column of that query. Two correlated subqueries add, for each row, the
 * number of live OGRENCI_ADRESLER and OGRENCI_BILDIRIM_GSM rows.
 */
using CreatechFramework.EntityBase;
using System;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// All three parameters are compared with equality, so a NULL value for any of them matches no
    /// row. O.* also returns BILDIRIM_SAYISI, which no property here maps.
    /// </summary>
    [CreaEntity("CUSTOM_OGRENCILER", EntityClass.CUSTOM_ENTITY, @"
SELECT
O.*,
(SELECT COUNT(1) FROM OKUL_SERVIS_TAKIP.dbo.OGRENCI_ADRESLER AS OA WHERE OA.OGRENCI_ID = O.ID AND OA.IPTAL_TARIHI IS NULL) AS ADRES_COUNT,
(SELECT COUNT(1) FROM OKUL_SERVIS_TAKIP.dbo.OGRENCI_BILDIRIM_GSM AS OG WHERE OG.OGRENCI_ID = O.ID AND OG.IPTAL_TARIHI IS NULL) AS GSM_COUNT
FROM OKUL_SERVIS_TAKIP.dbo.OGRENCILER AS O
WHERE O.IPTAL_TARIHI IS NULL AND O.LS_FIRMA_ID = @LS_FIRMA_ID AND O.GUZERGAH_ID = @GUZERGAH_ID AND O.SERVIS_ARACI_ID = @SERVIS_ARACI_ID
")]
    public class CUSTOM_OGRENCILER
    {
        public CUSTOM_OGRENCILER()
        {
        }


        #region FIELDS
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? ID { get; set; }
        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? SERVIS_ARACI_ID { get; set; }
        [CreaColumn("GUZERGAH_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? GUZERGAH_ID { get; set; }
        [CreaColumn("ADI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string ADI { get; set; }
        [CreaColumn("SOYADI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string SOYADI { get; set; }
        [CreaColumn("OKULA_SERVIS", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? OKULA_SERVIS { get; set; }
        [CreaColumn("EVE_SERVIS", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? EVE_SERVIS { get; set; }
        [CreaColumn("RESIM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string RESIM { get; set; }
        [CreaColumn("KAYIT_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? KAYIT_TARIHI { get; set; }
        [CreaColumn("KAYIT_KULLANICI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? KAYIT_KULLANICI_ID { get; set; }
        [CreaColumn("LS_FIRMA_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? LS_FIRMA_ID { get; set; }
        [CreaColumn("IPTAL_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// COUNT(1) returns 0, not NULL, when no live address row exists, so every returned row
        /// gets a number here; for example, two addresses with one of them cancelled give 1.
        /// </summary>
        [CreaColumn("ADRES_COUNT", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? ADRES_COUNT { get; set; }
        [CreaColumn("GSM_COUNT", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? GSM_COUNT { get; set; }
        /// <summary>
        /// Carries no CreaColumn attribute and matches no column of the query.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
