/*
 * Declares OKULLAR as a plain property bag. Its CreaEntity attribute ties the class to the name
 * OKULLAR under OKUL_SERVIS_TAKIP, and each CreaColumn attribute gives a property its column name,
 * type text, a flag, a size and a position. The empty constructor sets nothing, so every nullable
 * property stays null until assigned.
 */
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("OKULLAR", "ENTITY", "OKUL_SERVIS_TAKIP", 0)]
    public class OKULLAR
    {
        public OKULLAR()
        {
        }

        /// <summary>
        /// ID is the only column here whose flag is false and whose type is not nullable; positions
        /// 2 to 10 follow in declaration order.
        /// </summary>
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID { get; set; }
        [CreaColumn("SERVIS_ARACI_ID", "int?", true, 0, 2)]
        public int? SERVIS_ARACI_ID { get; set; }
        [CreaColumn("GUZERGAH_ID", "int?", true, 0, 3)]
        public int? GUZERGAH_ID { get; set; }
        /// <summary>
        /// ADI is the only string column and the only one with a nonzero size, 100.
        /// </summary>
        [CreaColumn("ADI", "string", true, 100, 4)]
        public string ADI { get; set; }
        [CreaColumn("ENLEM", "double?", true, 0, 5)]
        public double? ENLEM { get; set; }
        [CreaColumn("BOYLAM", "double?", true, 0, 6)]
        public double? BOYLAM { get; set; }
        [CreaColumn("KAYIT_TARIHI", "DateTime?", true, 0, 7)]
        public System.DateTime? KAYIT_TARIHI { get; set; }
        [CreaColumn("KAYIT_KULLANICI_ID", "int?", true, 0, 8)]
        public int? KAYIT_KULLANICI_ID { get; set; }
        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 9)]
        public int? LS_FIRMA_ID { get; set; }
		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 10)]
    	public System.DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// VALIDATION_MESSAGE is the only property without a CreaColumn attribute.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
    }
}
