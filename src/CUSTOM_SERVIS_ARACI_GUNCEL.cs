/*
 * Plain holder for seven values with no CreaEntity or CreaColumn mapping. KONUM_ZAMANI is its only
 * nullable member, so each numeric member defaults to 0 when it is never set.
 */
using CreatechFramework.EntityConnection;
using CreatechFramework.EntityBase;
using System.Windows;
using System;

namespace NorveTor.OkulServisTakip.DataClasses
{
    public class CUSTOM_SERVIS_ARACI_GUNCEL
    {
        public int SERVIS_ARACI_ID { get; set; }
        public DateTime? KONUM_ZAMANI { get; set; }
        public double ENLEM { get; set; }
        public double BOYLAM { get; set; }
        public int LS_FIRMA_ID { get; set; }
        public int ARAC_ID { get; set; }
        public int OGRENCI_SAYISI { get; set; }

    }
}
