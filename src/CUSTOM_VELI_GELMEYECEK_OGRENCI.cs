/*
 * Lists live VELI_GELMEYECEK_OGRENCI_BILDIRIMI rows dated after the current server time. Only rows
 * whose OGRENCI_ID is linked to @VELI_KULLANICI_ID through live VELI_OGRENCI rows are returned.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// STATU takes the first matching flag in the order TAM_GUN, OKULA_SERVIS, EVE_SERVIS, and is
    /// an empty string when none matches. GUN keeps only the day of the month, so rows in different
    /// months can show the same GUN. OGRENCI is ADI alone, without SOYADI.
    /// </summary>
    [CreaEntity("CUSTOM_VELI_GELMEYECEK_OGRENCI", EntityClass.CUSTOM_ENTITY, @"
SELECT
VGO.ID,
(SELECT O.ADI FROM OKUL_SERVIS_TAKIP.dbo.OGRENCILER AS O WHERE O.ID = VGO.OGRENCI_ID) AS OGRENCI,
DATEPART(DAY, VGO.SERVIS_TARIHI) AS GUN,
CASE WHEN VGO.TAM_GUN = 1 THEN 'Tam Gün' WHEN VGO.OKULA_SERVIS = 1 THEN 'Evden > Okula' WHEN VGO.EVE_SERVIS = 1 THEN 'Okuldan > Eve' Else '' END AS STATU 
FROM OKUL_SERVIS_TAKIP.dbo.VELI_GELMEYECEK_OGRENCI_BILDIRIMI AS VGO
WHERE 
VGO.IPTAL_TARIHI IS NULL
AND EXISTS(SELECT 1 FROM OKUL_SERVIS_TAKIP.dbo.VELI_OGRENCI AS VO WHERE VO.IPTAL_TARIHI IS NULL AND VO.OGRENCI_ID = VGO.OGRENCI_ID AND VO.VELI_KULLANICI_ID = @VELI_KULLANICI_ID)
AND VGO.SERVIS_TARIHI > GETDATE()
")]
    public class CUSTOM_VELI_GELMEYECEK_OGRENCI
    {
        #region FIELDS
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? ID { get; set; }
        [CreaColumn("OGRENCI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string OGRENCI { get; set; }
        [CreaColumn("GUN", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? GUN { get; set; }
        [CreaColumn("STATU", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string STATU { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
