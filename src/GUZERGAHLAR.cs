/*
 * Maps the GUZERGAHLAR table of the OKUL_SERVIS_TAKIP database property by property, without query
 * text; CUSTOM_SERVIS looks up ADI from it by ID.
 */
using System;
using CreatechFramework.EntityBase;

namespace NorveTor.OkulServisTakip.DataClasses
{
    /// <summary>
    /// ENTITY CLASS FOR TABLE - GUZERGAHLAR
    /// </summary>
    [CreaEntity("GUZERGAHLAR", EntityClass.ENTITY, "OKUL_SERVIS_TAKIP")]
    public class GUZERGAHLAR
    {
        /// <summary>
        /// The only non-nullable property and the only one whose last CreaColumn argument is false.
        /// </summary>
        [CreaColumn("ID", CreaColumnParams.DefaultValueType.None, 0, false)]
        public Int32 ID { get; set; }

        [CreaColumn("SERVIS_ARACI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? SERVIS_ARACI_ID { get; set; }

        [CreaColumn("ADI", CreaColumnParams.DefaultValueType.None, 100, true)]
        public String ADI { get; set; }

        [CreaColumn("KAYIT_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? KAYIT_TARIHI { get; set; }

        [CreaColumn("KAYIT_KULLANICI_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? KAYIT_KULLANICI_ID { get; set; }

        [CreaColumn("LS_FIRMA_ID", CreaColumnParams.DefaultValueType.None, 0, true)]
        public Int32? LS_FIRMA_ID { get; set; }

        /// <summary>
        /// Rows with this set are still found by the GUZERGAH_ADI lookup in CUSTOM_SERVIS, which
        /// does not test it.
        /// </summary>
        [CreaColumn("IPTAL_TARIHI", CreaColumnParams.DefaultValueType.None, 0, true)]
        public DateTime? IPTAL_TARIHI { get; set; }

        public string VALIDATION_MESSAGE { get; set; }
    }
}
