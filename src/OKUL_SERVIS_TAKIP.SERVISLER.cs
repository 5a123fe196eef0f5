/*
 * Declares SERVISLER in the same attribute-mapped form as OKULLAR, but with a long ID. It also
 * adds one lookup-style property that reads a value from GUZERGAHLAR.
 */
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("SERVISLER", "ENTITY", "OKUL_SERVIS_TAKIP", 0)]
    public class SERVISLER
    {
        public SERVISLER()
        {
        }

        [CreaColumn("ID", "long", false, 0, 1)]
        public long ID { get; set; }
        [CreaColumn("SERVIS_TARIHI", "DateTime?", true, 0, 2)]
        public System.DateTime? SERVIS_TARIHI { get; set; }
        [CreaColumn("OKULA_SERVIS", "int?", true, 0, 3)]
        public int? OKULA_SERVIS { get; set; }
        [CreaColumn("EVE_SERVIS", "int?", true, 0, 4)]
        public int? EVE_SERVIS { get; set; }
        [CreaColumn("SERVIS_ARACI_ID", "int?", true, 0, 5)]
        public int? SERVIS_ARACI_ID { get; set; }
        [CreaColumn("GUZERGAH_ID", "int?", true, 0, 6)]
        public int? GUZERGAH_ID { get; set; }
        /// <summary>
        /// GUZERGAH_ID_REF_ADI reuses position 6 of GUZERGAH_ID, sets an extra true flag, and names
        /// GUZERGAHLAR, the field ADI, and the key pair GUZERGAH_ID and ID. Because position 6 is
        /// shared, the position numbers stop matching the property count: BITIS_TARIHI, the tenth
        /// property, carries position 7.
        /// </summary>
        [CreaColumn("GUZERGAH_ID_REF_ADI", "int?", true, 0, 6, true, "GUZERGAHLAR", "ADI", "GUZERGAH_ID", "ID")]
        public string GUZERGAH_ID_REF_ADI { get; set; }
        [CreaColumn("BITIS_TARIHI", "DateTime?", true, 0, 7)]
        public System.DateTime? BITIS_TARIHI { get; set; }
        [CreaColumn("OTOMATIK", "int?", true, 0, 8)]
        public int? OTOMATIK { get; set; }
        [CreaColumn("KAYIT_TARIHI", "DateTime?", true, 0, 9)]
        public System.DateTime? KAYIT_TARIHI { get; set; }
        [CreaColumn("KAYIT_KULLANICI_ID", "int?", true, 0, 10)]
        public int? KAYIT_KULLANICI_ID { get; set; }
        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 11)]
        public int? LS_FIRMA_ID { get; set; }
		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 12)]
    	public System.DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// VALIDATION_MESSAGE carries no CreaColumn attribute, unlike every other property in this
        /// class.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
    }
}
