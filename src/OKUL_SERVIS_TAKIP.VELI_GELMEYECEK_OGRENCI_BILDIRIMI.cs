/*
 * Declares VELI_GELMEYECEK_OGRENCI_BILDIRIMI as an attribute-mapped row with an int ID. It links
 * VELI_KULLANICI_ID, SERVIS_ARACI_ID and OGRENCI_ID to a SERVIS_TARIHI and three int? columns.
 * Unlike the other classes here, it has no KAYIT_TARIHI or KAYIT_KULLANICI_ID column.
 */
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("VELI_GELMEYECEK_OGRENCI_BILDIRIMI", "ENTITY", "OKUL_SERVIS_TAKIP", 0)]
    public class VELI_GELMEYECEK_OGRENCI_BILDIRIMI
    {
        public VELI_GELMEYECEK_OGRENCI_BILDIRIMI()
        {
        }

        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID { get; set; }
        [CreaColumn("VELI_KULLANICI_ID", "int?", true, 0, 2)]
        public int? VELI_KULLANICI_ID { get; set; }
        [CreaColumn("SERVIS_ARACI_ID", "int?", true, 0, 3)]
        public int? SERVIS_ARACI_ID { get; set; }
        [CreaColumn("OGRENCI_ID", "int?", true, 0, 4)]
        public int? OGRENCI_ID { get; set; }
        /// <summary>
        /// OGRENCI_ID_REF_ADI reuses position 4 of OGRENCI_ID and names OGRENCILER and the key pair
        /// OGRENCI_ID and ID. Its value text is the expression ADI + ' ' + SOYADI, which joins the
        /// two with a space, rather than a single field.
        /// </summary>
        [CreaColumn("OGRENCI_ID_REF_ADI", "int?", true, 0, 4, true, "OGRENCILER", "ADI + ' ' + SOYADI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_ADI { get; set; }
        [CreaColumn("SERVIS_TARIHI", "DateTime?", true, 0, 5)]
        public System.DateTime? SERVIS_TARIHI { get; set; }
        /// <summary>
        /// TAM_GUN, EVE_SERVIS and OKULA_SERVIS are independent int? columns; nothing here ties
        /// their values together.
        /// </summary>
        [CreaColumn("TAM_GUN", "int?", true, 0, 6)]
        public int? TAM_GUN { get; set; }
        [CreaColumn("EVE_SERVIS", "int?", true, 0, 7)]
        public int? EVE_SERVIS { get; set; }
        [CreaColumn("OKULA_SERVIS", "int?", true, 0, 8)]
        public int? OKULA_SERVIS { get; set; }
        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 9)]
        public int? LS_FIRMA_ID { get; set; }
		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 10)]
    	public System.DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// VALIDATION_MESSAGE has no CreaColumn attribute.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
    }
}
