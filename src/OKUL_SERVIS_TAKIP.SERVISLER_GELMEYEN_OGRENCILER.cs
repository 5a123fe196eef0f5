/*
 * Declares SERVISLER_GELMEYEN_OGRENCILER as an attribute-mapped row pairing SERVISLER_ID,
 * OGRENCI_ID and VELI_KULLANICI_ID, with the same KAYIT, LS_FIRMA_ID and IPTAL_TARIHI columns as
 * the other classes.
 */
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("SERVISLER_GELMEYEN_OGRENCILER", "ENTITY", "OKUL_SERVIS_TAKIP", 0)]
    public class SERVISLER_GELMEYEN_OGRENCILER
    {
        public SERVISLER_GELMEYEN_OGRENCILER()
        {
        }

        /// <summary>
        /// ID is a long with its flag false; every other column is nullable with its flag true.
        /// </summary>
        [CreaColumn("ID", "long", false, 0, 1)]
        public long ID { get; set; }
        [CreaColumn("SERVISLER_ID", "int?", true, 0, 2)]
        public int? SERVISLER_ID { get; set; }
        [CreaColumn("OGRENCI_ID", "int?", true, 0, 3)]
        public int? OGRENCI_ID { get; set; }
        [CreaColumn("VELI_KULLANICI_ID", "int?", true, 0, 4)]
        public int? VELI_KULLANICI_ID { get; set; }
        [CreaColumn("KAYIT_TARIHI", "DateTime?", true, 0, 5)]
        public System.DateTime? KAYIT_TARIHI { get; set; }
		[CreaColumn("KAYIT_KULLANICI_ID", "int?", true, 0, 6)]
    	public int? KAYIT_KULLANICI_ID { get; set; }
		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 7)]
    	public int? LS_FIRMA_ID { get; set; }
		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 8)]
    	public System.DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// VALIDATION_MESSAGE has no CreaColumn attribute.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
    }
}
