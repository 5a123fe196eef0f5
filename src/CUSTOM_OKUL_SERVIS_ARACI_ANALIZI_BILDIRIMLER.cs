/*
 * Reads SERVISLER_BILDIRIMLER rows for the @OGRENCI_ID parameter into two string properties
 * through the CreaEntity query; VALIDATION_MESSAGE has no CreaColumn attribute and no matching
 * column.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// The latest 100 uncancelled notices of the student, newest first.
    /// </summary>
    [CreaEntity("CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER", EntityClass.CUSTOM_ENTITY, @"

SELECT TOP 100
SB.GONDERIM_TARIHI,
SB.MSJ
FROM OKUL_SERVIS_TAKIP.dbo.SERVISLER_BILDIRIMLER AS SB
WHERE SB.IPTAL_TARIHI IS NULL AND SB.OGRENCI_ID = @OGRENCI_ID
ORDER BY SB.GONDERIM_TARIHI DESC

")]
    public class CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER
    {
        #region FIELDS
        /// <summary>
        /// Typed as string here. Ordering is done in SQL on the column itself, so this text form
        /// does not affect which 100 rows are kept.
        /// </summary>
        [CreaColumn("GONDERIM_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string GONDERIM_TARIHI { get; set; }
        [CreaColumn("MSJ", CreaColumnParams.DefaultValueType.None, 0, true)]
        public string MSJ { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
        #endregion FIELDS
    }
}
