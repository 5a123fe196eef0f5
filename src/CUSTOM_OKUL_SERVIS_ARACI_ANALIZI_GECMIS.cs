/*
 * Reads one day of ARAC_TAKIP_GELEN_MESAJLAR_90 rows for a vehicle in TRACING_DB, oldest first.
 * The vehicle is matched indirectly: a row qualifies when its IMEI equals the IMEI of an
 * ARAC_TAKIP_GELEN_MESAJLAR_GUNCEL row whose ID is @SERVIS_ARACI_ID.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_GECMIS", EntityClass.CUSTOM_ENTITY, @"

SELECT
G90.PLAKA,
G90.ENLEM,
G90.BOYLAM,
G90.HIZ,
CASE WHEN G90.KONTAK_ACIKMI = 1 THEN 'EVET' ELSE 'HAYIR' END AS KONTAK,
G90.TARIH
FROM TRACING_DB.dbo.ARAC_TAKIP_GELEN_MESAJLAR_90 AS G90
WHERE EXISTS(SELECT 1 FROM TRACING_DB.dbo.ARAC_TAKIP_GELEN_MESAJLAR_GUNCEL AS G WHERE G.ID = @SERVIS_ARACI_ID AND G.IMEI = G90.IMEI) AND CONVERT(NVARCHAR(10), G90.TARIH, 102) = @TARIH
ORDER BY G90.TARIH

")]
    public class CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_GECMIS
    {
        #region FIELDS
        [CreaColumn("PLAKA", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string PLAKA{ get; set; }
        [CreaColumn("ENLEM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public double? ENLEM { get; set; }
        [CreaColumn("BOYLAM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public double? BOYLAM { get; set; }
        [CreaColumn("HIZ", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? HIZ { get; set; }
        [CreaColumn("KONTAK", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string KONTAK { get; set; }
        [CreaColumn("TARIH", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string TARIH { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
