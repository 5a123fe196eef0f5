/*
 * Groups the BILDIRIMLER, GECMIS and ADRESLER result rows of one analysis as three arrays; the
 * class has no CreaEntity mapping of its own.
 */
using CreatechFramework.EntityBase;
using System.Windows.Markup;

namespace NorveTor.OkulServisTakip.DataClasses
{
    public class CUSTOM_OKUL_SERVIS_ARACI_ANALIZI
    {
        public CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER[] BILDIRIMLER { get; set; }
        public CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_GECMIS[] GECMIS { get; set; }
        public CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER[] ADRESLER { get; set; }
    }
}
