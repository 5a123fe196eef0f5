/*
 * Declares VELI_OGRENCI as an attribute-mapped row joining a VELI_KULLANICI_ID to an OGRENCI_ID.
 * It adds a lookup-style name property built from OGRENCILER.
 */
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("VELI_OGRENCI", "ENTITY", "OKUL_SERVIS_TAKIP", 0)]
    public class VELI_OGRENCI
    {
        public VELI_OGRENCI()
        {
        }

        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID { get; set; }
        [CreaColumn("VELI_KULLANICI_ID", "int?", true, 0, 2)]
        public int? VELI_KULLANICI_ID { get; set; }
        [CreaColumn("OGRENCI_ID", "int?", true, 0, 3)]
        public int? OGRENCI_ID { get; set; }
        /// <summary>
        /// This attribute has the same OGRENCILER arguments and ADI + ' ' + SOYADI expression as in
        /// VELI_GELMEYECEK_OGRENCI_BILDIRIMI, but it shares position 3 here.
        /// </summary>
        [CreaColumn("OGRENCI_ID_REF_ADI", "int?", true, 0, 3, true, "OGRENCILER", "ADI + ' ' + SOYADI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_ADI { get; set; }
        [CreaColumn("KAYIT_TARIHI", "DateTime?", true, 0, 4)]
        public System.DateTime? KAYIT_TARIHI { get; set; }
        [CreaColumn("KAYIT_KULLANICI_ID", "int?", true, 0, 5)]
        public int? KAYIT_KULLANICI_ID { get; set; }
        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 6)]
        public int? LS_FIRMA_ID { get; set; }
		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 7)]
    	public System.DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// VALIDATION_MESSAGE is the only property without a CreaColumn attribute.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
    }
}
