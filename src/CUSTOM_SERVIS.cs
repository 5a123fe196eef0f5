/*
 * Maps the open-trip rows described in the summary onto typed properties. It adds the route name
 * through a correlated lookup in GUZERGAHLAR by GUZERGAH_ID. Properties bind by their CreaColumn
 * names to the S.* columns and to the computed GUZERGAH_ADI.
 */
using CreatechFramework.EntityBase;
using System;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// Returns the trips of the vehicle that have started (SERVIS_TARIHI set) but not ended
    /// (BITIS_TARIHI null) and are not cancelled (IPTAL_TARIHI null).
    /// </summary>
    [CreaEntity("CUSTOM_SERVIS", EntityClass.CUSTOM_ENTITY, @"
SELECT 
S.*,
(SELECT G.ADI FROM GUZERGAHLAR AS G WHERE G.ID = S.GUZERGAH_ID) AS GUZERGAH_ADI
FROM OKUL_SERVIS_TAKIP.dbo.SERVISLER AS S 
WHERE 
S.SERVIS_TARIHI IS NOT NULL 
AND S.BITIS_TARIHI IS NULL 
AND S.IPTAL_TARIHI IS NULL 
AND S.SERVIS_ARACI_ID = @SERVIS_ARACI_ID
")]
    public class CUSTOM_SERVIS
    {
        public CUSTOM_SERVIS()
        {
        }


        #region FIELDS
        /// <summary>
        /// Typed long, unlike the int ids of the other classes in this namespace.
        /// </summary>
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public long? ID { get; set; }
        [CreaColumn("SERVIS_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? SERVIS_TARIHI { get; set; }
        [CreaColumn("OKULA_SERVIS", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? OKULA_SERVIS { get; set; }
        [CreaColumn("EVE_SERVIS", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? EVE_SERVIS { get; set; }
        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? SERVIS_ARACI_ID { get; set; }
        [CreaColumn("GUZERGAH_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? GUZERGAH_ID { get; set; }
        [CreaColumn("BITIS_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? BITIS_TARIHI { get; set; }
        [CreaColumn("KAYIT_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? KAYIT_TARIHI { get; set; }
        [CreaColumn("KAYIT_KULLANICI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? KAYIT_KULLANICI_ID { get; set; }
        [CreaColumn("LS_FIRMA_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? LS_FIRMA_ID { get; set; }
        [CreaColumn("IPTAL_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// NULL when GUZERGAH_ID is NULL or matches no GUZERGAHLAR row, since the scalar subquery
        /// then returns no value.
        /// </summary>
        [CreaColumn("GUZERGAH_ADI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string GUZERGAH_ADI { get; set; }
        /// <summary>
        /// Neither this nor VALIDATION_MESSAGE carries a CreaColumn attribute or matches a column
        /// of the query.
        /// </summary>
        public string SERVIS_TARIHI_FORMATLI { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
