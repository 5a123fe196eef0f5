/*
 * Plain holder with no CreaEntity or CreaColumn mapping. Every numeric member is non-nullable and
 * defaults to 0, and OGRENCILER is a single string rather than a collection of rows.
 */
using CreatechFramework.EntityBase;
using System.Windows;

namespace NorveTor.OkulServisTakip.DataClasses
{
    public class CUSTOM_SERVIS_ARACLARI_GUNCEL
    {
        #region FIELDS
        public int ID { get; set; }
        public string PLAKA { get; set; }
        public double ENLEM { get; set; }
        public double BOYLAM { get; set; }
        public int HIZ { get; set; }
        public int ARAC_ID { get; set; }
        public int OKUL_SERVIS_TAKIP { get; set; }
        public string OGRENCILER { get; set; }

        #endregion FIELDS
    }
}
