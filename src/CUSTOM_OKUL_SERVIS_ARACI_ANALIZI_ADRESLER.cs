/*
 * Returns the live OGRENCI_ADRESLER rows of @OGRENCI_ID tagged 'EV', plus one 'OKUL' row for each
 * live OKUL_SERVISLER record of @SERVIS_ARACI_ID, named from IXDETEC.dbo.LS_KULLANICI.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// UNION, unlike UNION ALL, drops rows that are identical in all five columns. Column names
    /// come from the first SELECT, so the second branch's unnamed name subquery lands in ADI.
    /// </summary>
    [CreaEntity("CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER", EntityClass.CUSTOM_ENTITY, @"

SELECT 
OA.ADI,
OA.ENLEM,
OA.BOYLAM,
OA.MESAFE,
'EV' AS TUR
FROM OKUL_SERVIS_TAKIP.dbo.OGRENCI_ADRESLER AS OA
WHERE OA.IPTAL_TARIHI IS NULL AND OA.OGRENCI_ID = @OGRENCI_ID
UNION 
SELECT
(SELECT K.ADI FROM IXDETEC.dbo.LS_KULLANICI AS K WHERE K.KULLANICI_ID = OKL.OKUL_KULLANICI_ID),
OKL.ENLEM,
OKL.BOYLAM,
500 AS MESAFE,
'OKUL' AS TUR
FROM OKUL_SERVIS_TAKIP.dbo.OKUL_SERVISLER AS OKL
WHERE OKL.IPTAL_TARIHI IS NULL AND OKL.SERVIS_ARACI_ID = @SERVIS_ARACI_ID

")]
    public class CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER
    {
        #region FIELDS
        [CreaColumn("ADI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string ADI { get; set; }
        [CreaColumn("ENLEM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public double? ENLEM { get; set; }
        [CreaColumn("BOYLAM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public double? BOYLAM { get; set; }
        /// <summary>
        /// Read from the table for 'EV' rows, but fixed at 500 for every 'OKUL' row.
        /// </summary>
        [CreaColumn("MESAFE", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? MESAFE { get; set; }
        [CreaColumn("TUR", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string TUR { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
