/*
 * Plain holder with the same five members as CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER, but
 * non-nullable and without CreaColumn mapping.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    public class CUSTOM_VELI_ADRESLER
    {
        #region FIELDS
        public string ADI { get; set; }
        public double ENLEM { get; set; }
        public double BOYLAM { get; set; }
        public int MESAFE { get; set; }
        public string TUR { get; set; }
        #endregion FIELDS
    }
}
