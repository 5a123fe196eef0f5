/*
 * Checks, against rows saved through Insert, what GetList returns for the table entities and for
 * each query entity. Every test starts from the empty schema that DatabaseTest builds. Most tests
 * save their students through Student, which puts them in company 3 on vehicle 7 and route 1
 * unless told otherwise. Each test pairs the rows a query should return with near misses on
 * another vehicle, route, student, parent or day, so a result that lets one of them through fails.
 */
using System;
using System.Linq;
using Xunit;

namespace NorveTor.OkulServisTakip.DataClasses.Tests
{
    /// <summary>Rows saved through the table entities, read back through GetList: the table entities, then each query entity.</summary>
    public class EntityTests : DatabaseTest
    {
        [Fact]
        public void TableEntities_AreSavedAndLoaded_WithTheirLookupColumns()
        {
            var route = new GUZERGAHLAR { ADI = "Sabah" };
            db.Insert(route);
            // Built here but saved after the next student, so it gets the higher ID and the
            // expected order puts it second; the time of day checks that a DateTime survives the
            // round trip through SQLite text.
            var ali = new OGRENCILER { ADI = "Ali", SOYADI = "Kaya", GUZERGAH_ID = route.ID, KAYIT_TARIHI = new DateTime(2026, 9, 1, 8, 30, 0) };
            var ayse = Student("Ayşe", "Demir", guzergah: route.ID);
            db.Insert(ali);
            Student("Can", "Er", guzergah: route.ID + 1);
            // For a table entity, each parameter becomes an equality filter on its own column,
            // here T.GUZERGAH_ID = @GUZERGAH_ID, so the student on the next route is left out.
            var students = db.GetList<OGRENCILER>(("GUZERGAH_ID", route.ID));
            Assert.Equal(new[] { "Ayşe", "Ali" }, students.Select(s => s.ADI));
            Assert.Equal(ali.ID, students[1].ID);
            Assert.Equal(new DateTime(2026, 9, 1, 8, 30, 0), students[1].KAYIT_TARIHI);

            var trip = new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = route.ID, OKULA_SERVIS = 1 };
            db.Insert(trip);
            // This trip has no route, so the lookup subquery finds no row and GUZERGAH_ID_REF_ADI
            // comes back null; the next trip is on vehicle 8 and is filtered out.
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 7 });
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 8, GUZERGAH_ID = route.ID });
            var trips = db.GetList<SERVISLER>(("SERVIS_ARACI_ID", 7));
            Assert.Equal(new[] { "Sabah", null }, trips.Select(t => t.GUZERGAH_ID_REF_ADI));
            Assert.Equal(trip.ID, trips[0].ID);
            Assert.Equal(1, trips[0].OKULA_SERVIS);

            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 50, OGRENCI_ID = ali.ID });
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 50, OGRENCI_ID = ayse.ID });
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 51, OGRENCI_ID = ali.ID });
            // The link to parent 51 is filtered out, and the lookup gives each linked student's
            // first and last name joined by a space.
            Assert.Equal(new[] { "Ali Kaya", "Ayşe Demir" }, db.GetList<VELI_OGRENCI>(("VELI_KULLANICI_ID", 50)).Select(v => v.OGRENCI_ID_REF_ADI));
        }

        [Fact]
        public void CUSTOM_OGRENCILER_ListsACompanysStudentsOnARouteAndVehicle_WithTheirCounts()
        {
            var ali = Student("Ali", "Kaya");
            var ayse = Student("Ayşe", "Demir");
            // On vehicle 8, so this student is left out; of the two students kept, only the first
            // has addresses and only the second has a notification number.
            Student("Can", "Er", arac: 8);
            db.Insert(new OGRENCI_ADRESLER { OGRENCI_ID = ali.ID, ADI = "Ev" });
            db.Insert(new OGRENCI_ADRESLER { OGRENCI_ID = ali.ID, ADI = "Dede" });
            db.Insert(new OGRENCI_BILDIRIM_GSM { OGRENCI_ID = ayse.ID, BILDIRIM_GSM = "+90 555 000 00 00" });

            var rows = db.GetList<CUSTOM_OGRENCILER>(("LS_FIRMA_ID", 3), ("GUZERGAH_ID", 1), ("SERVIS_ARACI_ID", 7));

            Assert.Equal(new[] { "Ali", "Ayşe" }, rows.Select(r => r.ADI));
            // A student with no address or number counts 0, not null.
            Assert.Equal(new int?[] { 2, 0 }, rows.Select(r => r.ADRES_COUNT));
            Assert.Equal(new int?[] { 0, 1 }, rows.Select(r => r.GSM_COUNT));
            Assert.Equal(ayse.ID, rows[1].ID);
        }

        [Fact]
        public void CUSTOM_OKUL_OGRENCILER_ListsTheStudentsOnASchoolsVehicles_ByName()
        {
            // Vehicle 7 goes to school 100 and vehicle 9 to school 101, and the student of school
            // 101 must not show.
            db.Execute("INSERT INTO OKUL_SERVIS_TAKIP.dbo.OKUL_SERVISLER (SERVIS_ARACI_ID, OKUL_KULLANICI_ID) VALUES (@A, @K), (9, 101)", ("A", 7), ("K", 100));
            Student("Zeynep", "Ak");
            // Saved after Zeynep yet expected first, so the rows must come sorted by name rather
            // than in saving order.
            Student("Ali", "Kaya");
            Student("Can", "Er", arac: 9);

            var rows = db.GetList<CUSTOM_OKUL_OGRENCILER>(("KULLANICI_ID", 100));

            Assert.Equal(new[] { "Ali Kaya", "Zeynep Ak" }, rows.Select(r => r.ISIM));
            Assert.All(rows, r => Assert.Equal(7, r.SERVIS_ARACI_ID));
        }

        [Fact]
        public void CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER_ListsAStudentsHomesAndTheVehiclesSchools()
        {
            var ali = Student("Ali", "Kaya");
            db.Insert(new OGRENCI_ADRESLER { OGRENCI_ID = ali.ID, ADI = "Ev", ENLEM = 41.1, BOYLAM = 29.2, MESAFE = 300 });
            // This address belongs to another student, and vehicle 9's school below belongs to
            // another vehicle; neither may appear.
            db.Insert(new OGRENCI_ADRESLER { OGRENCI_ID = ali.ID + 1, ADI = "Başka ev", MESAFE = 200 });
            db.Execute("INSERT INTO IXDETEC.dbo.LS_KULLANICI (KULLANICI_ID, ADI) VALUES (100, 'Okul A'), (101, 'Okul B')");
            db.Execute("INSERT INTO OKUL_SERVIS_TAKIP.dbo.OKUL_SERVISLER (SERVIS_ARACI_ID, OKUL_KULLANICI_ID, ENLEM, BOYLAM) VALUES (7, 100, 41.0, 29.0), (9, 101, 40.0, 28.0)");

            // The rows are sorted by ADI because the order of home and school rows is not what
            // this test checks.
            var rows = db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_ADRESLER>(("OGRENCI_ID", ali.ID), ("SERVIS_ARACI_ID", 7)).OrderBy(r => r.ADI).ToList();

            // The school row carries its name from LS_KULLANICI, the kind OKUL, a distance of 500
            // and the school's coordinates; 41.0 prints as 41.
            Assert.Equal(new[] { "Ev|EV|300|41.1", "Okul A|OKUL|500|41" }, rows.Select(r => $"{r.ADI}|{r.TUR}|{r.MESAFE}|{r.ENLEM}"));
        }

        [Fact]
        public void CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER_ListsAStudentsNotices()
        {
            var sent = new DateTime(2026, 12, 1, 8, 15, 0);
            db.Insert(new SERVISLER_BILDIRIMLER { OGRENCI_ID = 1, MSJ = "Servis yola çıktı", GONDERIM_TARIHI = sent });
            // Saved without a send time, which comes back as null; the notice of student 2 must
            // not appear.
            db.Insert(new SERVISLER_BILDIRIMLER { OGRENCI_ID = 1, MSJ = "Servis okula vardı" });
            db.Insert(new SERVISLER_BILDIRIMLER { OGRENCI_ID = 2, MSJ = "Başka öğrenci" });

            var rows = db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER>(("OGRENCI_ID", 1));

            Assert.Equal(new[] { "Servis yola çıktı", "Servis okula vardı" }, rows.Select(r => r.MSJ));
            // GONDERIM_TARIHI is read back as text, so it is parsed before comparing.
            Assert.Equal(sent, DateTime.Parse(rows[0].GONDERIM_TARIHI));
            Assert.Null(rows[1].GONDERIM_TARIHI);
        }

        [Fact]
        public void CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_GECMIS_ListsTheVehiclesPositionsOfOneDay_InTimeOrder()
        {
            // The current-message table gives vehicle 7 the device A, and the vehicle's positions
            // are found through that device.
            db.Execute("INSERT INTO TRACING_DB.dbo.ARAC_TAKIP_GELEN_MESAJLAR_GUNCEL (ID, IMEI) VALUES (7, 'A'), (9, 'B')");
            const string message = "INSERT INTO TRACING_DB.dbo.ARAC_TAKIP_GELEN_MESAJLAR_90 (IMEI, PLAKA, HIZ, KONTAK_ACIKMI, TARIH) VALUES (@IMEI, '34 ABC 12', @HIZ, @KONTAK, @TARIH)";
            // The messages are saved out of time order, with one of A on the next day and one of B
            // on the asked day, so the day filter, the device filter and the sort are all checked.
            db.Execute(message, ("IMEI", "A"), ("HIZ", 40), ("KONTAK", 1), ("TARIH", new DateTime(2026, 12, 10, 8, 10, 0)));
            db.Execute(message, ("IMEI", "A"), ("HIZ", 0), ("KONTAK", 0), ("TARIH", new DateTime(2026, 12, 10, 7, 50, 0)));
            db.Execute(message, ("IMEI", "A"), ("HIZ", 30), ("KONTAK", 1), ("TARIH", new DateTime(2026, 12, 11, 8, 0, 0)));
            db.Execute(message, ("IMEI", "B"), ("HIZ", 30), ("KONTAK", 1), ("TARIH", new DateTime(2026, 12, 10, 8, 0, 0)));

            var rows = db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_GECMIS>(("SERVIS_ARACI_ID", 7), ("TARIH", "2026.12.10"));

            // Expected in time order, 07:50 before 08:10, with the ignition flag shown as HAYIR
            // for 0 and EVET for 1.
            Assert.Equal(new[] { "0|HAYIR", "40|EVET" }, rows.Select(r => $"{r.HIZ}|{r.KONTAK}"));
            Assert.Equal(new DateTime(2026, 12, 10, 7, 50, 0), DateTime.Parse(rows[0].TARIH));
            Assert.Equal("34 ABC 12", rows[0].PLAKA);
        }

        [Fact]
        public void CUSTOM_SERVIS_ListsAVehiclesStartedUnfinishedUncancelledTrips_WithTheirRouteName()
        {
            var sabah = new GUZERGAHLAR { ADI = "Sabah" };
            var aksam = new GUZERGAHLAR { ADI = "Akşam" };
            db.Insert(sabah);
            db.Insert(aksam);
            var started = new DateTime(2026, 12, 14, 7, 30, 0);
            // Of these six trips, only the first two are started, unfinished and uncancelled on
            // vehicle 7; the others have ended, have no start, are cancelled or run on vehicle 8.
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = sabah.ID, SERVIS_TARIHI = started });
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = aksam.ID, SERVIS_TARIHI = started });
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = sabah.ID, SERVIS_TARIHI = started, BITIS_TARIHI = started.AddHours(1) });
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = sabah.ID });
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = sabah.ID, SERVIS_TARIHI = started, IPTAL_TARIHI = started.AddMinutes(5) });
            db.Insert(new SERVISLER { SERVIS_ARACI_ID = 8, GUZERGAH_ID = sabah.ID, SERVIS_TARIHI = started });

            var rows = db.GetList<CUSTOM_SERVIS>(("SERVIS_ARACI_ID", 7));

            // Each row carries its route's name, and the expected order is the saving order.
            Assert.Equal(new[] { "Sabah", "Akşam" }, rows.Select(r => r.GUZERGAH_ADI));
            Assert.All(rows, r => Assert.Equal(started, r.SERVIS_TARIHI));
        }

        [Fact]
        public void CUSTOM_SERVIS_GELMEYEN_OGRENCILER_ListsATripsStudents_MarkingTheAbsentOnes()
        {
            var trip = new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = 1, OKULA_SERVIS = 1, EVE_SERVIS = 0 };
            db.Insert(trip);
            var ali = Student("Ali", "Kaya");
            Student("Ayşe", "Demir");
            // On route 2, not the trip's route 1; the first two students ride to school, as the
            // trip does.
            Student("Can", "Er", guzergah: 2);
            db.Insert(new SERVISLER_GELMEYEN_OGRENCILER { SERVISLER_ID = (int)trip.ID, OGRENCI_ID = ali.ID, VELI_KULLANICI_ID = 50 });

            var rows = db.GetList<CUSTOM_SERVIS_GELMEYEN_OGRENCILER>(("SERVIS_ID", trip.ID));

            // A present student shows GELMEDI 0 and parent 0 rather than nulls; the absent one
            // shows 1 and the parent who reported the absence.
            Assert.Equal(new[] { "Ali Kaya|1|50", "Ayşe Demir|0|0" }, rows.Select(r => $"{r.ISIM}|{r.GELMEDI}|{r.VELI_KULLANICI_ID}"));
        }

        [Fact]
        public void CUSTOM_VELI_GELMEYECEK_OGRENCI_ListsAParentsComingAbsenceNotices()
        {
            var ali = Student("Ali", "Kaya");
            var ayse = Student("Ayşe", "Demir");
            var can = Student("Can", "Er");
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 50, OGRENCI_ID = ali.ID });
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 50, OGRENCI_ID = ayse.ID });
            // Parent 51's child is left out, even though that child has a notice for tomorrow.
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 51, OGRENCI_ID = can.ID });
            var tomorrow = DateTime.Today.AddDays(1);
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = ali.ID, SERVIS_TARIHI = tomorrow, TAM_GUN = 1 });
            // Not a full day and only the to-school run, so STATU reads Evden > Okula, while a
            // full day reads Tam Gün; GUN is the day of the month of SERVIS_TARIHI.
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = ayse.ID, SERVIS_TARIHI = tomorrow.AddDays(1), OKULA_SERVIS = 1 });
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = can.ID, SERVIS_TARIHI = tomorrow, TAM_GUN = 1 });

            var rows = db.GetList<CUSTOM_VELI_GELMEYECEK_OGRENCI>(("VELI_KULLANICI_ID", 50));

            Assert.Equal(new[] { $"Ali|{tomorrow.Day}|Tam Gün", $"Ayşe|{tomorrow.AddDays(1).Day}|Evden > Okula" }, rows.Select(r => $"{r.OGRENCI}|{r.GUN}|{r.STATU}"));
        }
    }
}
