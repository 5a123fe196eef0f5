/*
 * Lists live OGRENCILER rows whose SERVIS_ARACI_ID has a non-cancelled OKUL_SERVISLER row for the
 * @KULLANICI_ID user. Each row returns ID, a joined name and SERVIS_ARACI_ID, and the rows are
 * sorted by that name.
 */
using CreatechFramework.EntityBase;
using System.Windows;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("CUSTOM_OKUL_OGRENCILER", EntityClass.CUSTOM_ENTITY, @"
SELECT
O.ID,
O.ADI + ' ' + O.SOYADI AS ISIM,
O.SERVIS_ARACI_ID
FROM OKUL_SERVIS_TAKIP.dbo.OGRENCILER AS O
WHERE 
O.IPTAL_TARIHI IS NULL
AND EXISTS(SELECT 1 FROM OKUL_SERVIS_TAKIP.dbo.OKUL_SERVISLER AS OS WHERE OS.SERVIS_ARACI_ID = O.SERVIS_ARACI_ID AND OS.IPTAL_TARIHI IS NULL AND OS.OKUL_KULLANICI_ID = @KULLANICI_ID)
ORDER BY O.ADI + ' ' + O.SOYADI

")]
    public class CUSTOM_OKUL_OGRENCILER
    {
        #region FIELDS
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? ID { get; set; }

        /// <summary>
        /// Built as ADI + ' ' + SOYADI; under SQL Server's default null handling, a NULL in either
        /// part makes the whole name NULL.
        /// </summary>
        [CreaColumn("ISIM", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string ISIM { get; set; }

        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public int? SERVIS_ARACI_ID { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
