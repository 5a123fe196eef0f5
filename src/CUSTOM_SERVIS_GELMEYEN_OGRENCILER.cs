/*
 * For the SERVISLER row @SERVIS_ID, lists live OGRENCILER rows on the same GUZERGAH_ID and
 * SERVIS_ARACI_ID. GELMEDI flags those that have a live SERVISLER_GELMEYEN_OGRENCILER entry for
 * that trip.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// The CASE tests only restrict when the SERVISLER flag is 1. With S.OKULA_SERVIS = 1, a row
    /// needs O.OKULA_SERVIS = 1; otherwise the test reduces to O.OKULA_SERVIS = O.OKULA_SERVIS,
    /// which still drops rows whose flag is NULL. VELI_KULLANICI_ID falls back to 0 when no entry
    /// exists.
    /// </summary>
    [CreaEntity("CUSTOM_SERVIS_GELMEYEN_OGRENCILER", EntityClass.CUSTOM_ENTITY, @"
SELECT
O.ID,
O.ADI + ' ' + O.SOYADI AS ISIM,
CASE WHEN EXISTS(SELECT 1 FROM OKUL_SERVIS_TAKIP.dbo.SERVISLER_GELMEYEN_OGRENCILER AS SGO WHERE SGO.OGRENCI_ID = O.ID AND SGO.SERVISLER_ID = @SERVIS_ID AND SGO.IPTAL_TARIHI IS NULL) THEN 1 ELSE 0 END AS GELMEDI,
ISNULL((SELECT SGO.VELI_KULLANICI_ID FROM OKUL_SERVIS_TAKIP.dbo.SERVISLER_GELMEYEN_OGRENCILER AS SGO WHERE SGO.OGRENCI_ID = O.ID AND SGO.SERVISLER_ID = @SERVIS_ID AND SGO.IPTAL_TARIHI IS NULL),0) AS VELI_KULLANICI_ID
FROM OKUL_SERVIS_TAKIP.dbo.OGRENCILER AS O
WHERE EXISTS(SELECT 1 FROM OKUL_SERVIS_TAKIP.dbo.SERVISLER AS S 
WHERE 
S.ID = @SERVIS_ID AND 
O.IPTAL_TARIHI IS NULL AND
O.GUZERGAH_ID = S.GUZERGAH_ID AND 
O.SERVIS_ARACI_ID = S.SERVIS_ARACI_ID AND 
(CASE WHEN S.OKULA_SERVIS = 1 THEN 1 ELSE O.OKULA_SERVIS END) = O.OKULA_SERVIS AND
(CASE WHEN S.EVE_SERVIS = 1 THEN 1 ELSE O.EVE_SERVIS END) = O.EVE_SERVIS)
")]
    public class CUSTOM_SERVIS_GELMEYEN_OGRENCILER
    {
        #region FIELDS
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? ID { get; set; }
        [CreaColumn("ISIM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string ISIM { get; set; }
        [CreaColumn("GELMEDI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? GELMEDI { get; set; }
        [CreaColumn("VELI_KULLANICI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? VELI_KULLANICI_ID { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
