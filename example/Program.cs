/*
 * Builds one company's data in a fresh connection and prints what each query entity returns for
 * it. Rows of table entities go through Insert, which sets each entity's ID from the new row, so a
 * route, a student or a trip must be saved before any row that points at it is built. Other rows
 * are written as raw SQL through Execute, with parameters named without '@'. Every row shares the
 * company, vehicle, school and parent numbers, and every date is taken from today, so the queries
 * at the end find these rows on any day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CreatechFramework.EntityBase;
using CreatechFramework.EntityConnection;

namespace NorveTor.OkulServisTakip.DataClasses.Example
{
    /// <summary>
    /// Saves a small set of rows through the table entities, then runs each query entity and prints
    /// what comes back. Dates are taken relative to today.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var db = new CreaConnection();
            // The library's schema has to exist before any Insert, and the outside databases'
            // schema before the raw inserts into IXDETEC and TRACING_DB; both scripts are read
            // from the output folder.
            db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "OKUL_SERVIS_TAKIP.sql")));
            db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "OUTSIDE_DATABASES.sql")));
            var today = DateTime.Today;
            // Shared by every row; the queries at the end filter on these, so a row saved with
            // another value would not show up.
            const int FIRMA = 3, ARAC = 7, OKUL = 100, VELI = 50;

            var route = new GUZERGAHLAR { SERVIS_ARACI_ID = ARAC, ADI = "Sabah", KAYIT_TARIHI = today, LS_FIRMA_ID = FIRMA };
            // Insert fills route.ID, which both students read when they are built just below.
            db.Insert(route);
            var ali = new OGRENCILER { SERVIS_ARACI_ID = ARAC, GUZERGAH_ID = route.ID, ADI = "Ali", SOYADI = "Kaya", OKULA_SERVIS = 1, EVE_SERVIS = 1, LS_FIRMA_ID = FIRMA };
            // Both students ride to school, which is what the trip saved below does; only the
            // first one also rides home.
            var ayse = new OGRENCILER { SERVIS_ARACI_ID = ARAC, GUZERGAH_ID = route.ID, ADI = "Ayşe", SOYADI = "Demir", OKULA_SERVIS = 1, EVE_SERVIS = 0, LS_FIRMA_ID = FIRMA };
            db.Insert(ali);
            db.Insert(ayse);
            db.Insert(new OGRENCI_ADRESLER { SERVIS_ARACI_ID = ARAC, OGRENCI_ID = ali.ID, ADI = "Ev", ENLEM = 41.021, BOYLAM = 29.012, MESAFE = 300, LS_FIRMA_ID = FIRMA });
            db.Insert(new OGRENCI_ADRESLER { SERVIS_ARACI_ID = ARAC, OGRENCI_ID = ayse.ID, ADI = "Ev", ENLEM = 41.025, BOYLAM = 29.018, MESAFE = 250, LS_FIRMA_ID = FIRMA });
            db.Insert(new OGRENCI_BILDIRIM_GSM { SERVIS_ARACI_ID = ARAC, OGRENCI_ID = ali.ID, BILDIRIM_GSM = "5550000001", LS_FIRMA_ID = FIRMA });
            db.Execute("INSERT INTO IXDETEC.dbo.LS_KULLANICI (KULLANICI_ID, ADI) VALUES (@ID, @ADI)", ("ID", OKUL), ("ADI", "Çamlıca İlkokulu"));
            // Ties the vehicle to school 100, and CUSTOM_OKUL_OGRENCILER is later run on that
            // school's user number.
            db.Execute("INSERT INTO OKUL_SERVIS_TAKIP.dbo.OKUL_SERVISLER (SERVIS_ARACI_ID, OKUL_KULLANICI_ID, ENLEM, BOYLAM) VALUES (@ARAC, @OKUL, 41.030, 29.050)",
                ("ARAC", ARAC), ("OKUL", OKUL));
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = VELI, OGRENCI_ID = ali.ID, LS_FIRMA_ID = FIRMA });
            var trip = new SERVISLER { SERVIS_TARIHI = today.AddHours(7), OKULA_SERVIS = 1, EVE_SERVIS = 0, SERVIS_ARACI_ID = ARAC, GUZERGAH_ID = route.ID, LS_FIRMA_ID = FIRMA };
            db.Insert(trip);
            // Marks the second student absent from the trip; the first stays present in
            // CUSTOM_SERVIS_GELMEYEN_OGRENCILER.
            db.Insert(new SERVISLER_GELMEYEN_OGRENCILER { SERVISLER_ID = (int)trip.ID, OGRENCI_ID = ayse.ID, VELI_KULLANICI_ID = 51, LS_FIRMA_ID = FIRMA });
            db.Insert(new SERVISLER_BILDIRIMLER { SERVISLER_ID = (int)trip.ID, OGRENCI_ID = ali.ID, MSJ = "Servis yola çıktı.", GONDERIM_TARIHI = today.AddHours(7), LS_FIRMA_ID = FIRMA });
            // Set for tomorrow so that the parent's notice query, which leaves out past notices,
            // still returns it.
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { VELI_KULLANICI_ID = VELI, SERVIS_ARACI_ID = ARAC, OGRENCI_ID = ali.ID, SERVIS_TARIHI = today.AddDays(1), TAM_GUN = 1, LS_FIRMA_ID = FIRMA });
            db.Execute("INSERT INTO TRACING_DB.dbo.ARAC_TAKIP_GELEN_MESAJLAR_GUNCEL (ID, IMEI) VALUES (@ARAC, '359000000000007')", ("ARAC", ARAC));
            // Saves three positions five minutes apart from 07:00 today, the first with the
            // ignition off and speed 0, on the device number that the row above gives the vehicle.
            foreach (var (minutes, hiz, kontak) in new[] { (0, 0, 0), (5, 35, 1), (10, 42, 1) })
                db.Execute("INSERT INTO TRACING_DB.dbo.ARAC_TAKIP_GELEN_MESAJLAR_90 (IMEI, PLAKA, ENLEM, BOYLAM, HIZ, KONTAK_ACIKMI, TARIH) "
                    + "VALUES ('359000000000007', '34 ABC 123', 41.02, 29.01, @HIZ, @KONTAK, @TARIH)", ("HIZ", hiz), ("KONTAK", kontak), ("TARIH", today.AddHours(7).AddMinutes(minutes)));

            Print(db.GetList<CUSTOM_OGRENCILER>(("LS_FIRMA_ID", FIRMA), ("GUZERGAH_ID", route.ID), ("SERVIS_ARACI_ID", ARAC)));
            Print(db.GetList<CUSTOM_OKUL_OGRENCILER>(("KULLANICI_ID", OKUL)));
            var analiz = new CUSTOM_OKUL_SERVIS_ARACI_ANALIZI
            {
                ADRESLER = db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER>(("OGRENCI_ID", ali.ID), ("SERVIS_ARACI_ID", ARAC)).ToArray(),
                BILDIRIMLER = db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER>(("OGRENCI_ID", ali.ID)).ToArray(),
                GECMIS = db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_GECMIS>(("SERVIS_ARACI_ID", ARAC), ("TARIH", today.ToString("yyyy.MM.dd"))).ToArray(),
            };
            Print(analiz.ADRESLER);
            Print(analiz.BILDIRIMLER);
            Print(analiz.GECMIS);
            Print(db.GetList<CUSTOM_SERVIS>(("SERVIS_ARACI_ID", ARAC)));
            Print(db.GetList<CUSTOM_SERVIS_GELMEYEN_OGRENCILER>(("SERVIS_ID", trip.ID)));
            Print(db.GetList<CUSTOM_VELI_GELMEYECEK_OGRENCI>(("VELI_KULLANICI_ID", VELI)));
        }

        /// <summary>Prints the query's name, then one line a row with its mapped values.</summary>
        private static void Print<T>(IEnumerable<T> rows)
        {
            Console.WriteLine(typeof(T).Name);
            // Only mapped properties are printed, lookup columns among them, in the order
            // reflection returns them; an empty result prints the type name alone.
            var columns = typeof(T).GetProperties().Where(p => p.GetCustomAttribute<CreaColumnAttribute>() != null).ToList();
            foreach (var row in rows)
                Console.WriteLine("  " + string.Join(", ", columns.Select(p => $"{p.Name}={p.GetValue(row)}")));
        }
    }
}
