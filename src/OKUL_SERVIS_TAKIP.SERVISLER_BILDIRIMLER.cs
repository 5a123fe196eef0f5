/*
 * Declares SERVISLER_BILDIRIMLER as an attribute-mapped row with a long ID and int? references
 * named SERVISLER_ID, OGRENCI_ID and OGRENCI_BILDIRIM_GSM_ID. It holds two text columns plus
 * KAYIT_TARIHI and GONDERIM_TARIHI.
 */
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    [CreaEntity("SERVISLER_BILDIRIMLER", "ENTITY", "OKUL_SERVIS_TAKIP", 0)]
    public class SERVISLER_BILDIRIMLER
    {
        public SERVISLER_BILDIRIMLER()
        {
        }

        [CreaColumn("ID", "long", false, 0, 1)]
        public long ID { get; set; }
        [CreaColumn("SERVISLER_ID", "int?", true, 0, 2)]
        public int? SERVISLER_ID { get; set; }
        [CreaColumn("OGRENCI_ID", "int?", true, 0, 3)]
        public int? OGRENCI_ID { get; set; }
        [CreaColumn("OGRENCI_BILDIRIM_GSM_ID", "int?", true, 0, 4)]
        public int? OGRENCI_BILDIRIM_GSM_ID { get; set; }
        /// <summary>
        /// MSJ and HATA_MSJ are the only string columns here, and both carry 500 in the size slot,
        /// while every non-string column carries 0.
        /// </summary>
        [CreaColumn("MSJ", "string", true, 500, 5)]
        public string MSJ { get; set; }
        [CreaColumn("KAYIT_TARIHI", "DateTime?", true, 0, 6)]
        public System.DateTime? KAYIT_TARIHI { get; set; }
        [CreaColumn("GONDERIM_TARIHI", "DateTime?", true, 0, 7)]
        public System.DateTime? GONDERIM_TARIHI { get; set; }
        /// <summary>
        /// SONUC and TUR are bare int? columns, and nothing in this class limits them, so any
        /// integer or null is accepted.
        /// </summary>
        [CreaColumn("SONUC", "int?", true, 0, 8)]
        public int? SONUC { get; set; }
        [CreaColumn("HATA_MSJ", "string", true, 500, 9)]
        public string HATA_MSJ { get; set; }
        [CreaColumn("TUR", "int?", true, 0, 10)]
        public int? TUR { get; set; }
		/// <summary>
		/// Positions 11 to 13 continue the sequence without gaps, so the positions match
		/// declaration order one to one.
		/// </summary>
		[CreaColumn("KAYIT_KULLANICI_ID", "int?", true, 0, 11)]
    	public int? KAYIT_KULLANICI_ID { get; set; }
		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 12)]
    	public int? LS_FIRMA_ID { get; set; }
		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 13)]
    	public System.DateTime? IPTAL_TARIHI { get; set; }
        /// <summary>
        /// VALIDATION_MESSAGE is the only property without a CreaColumn attribute.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }
    }
}
