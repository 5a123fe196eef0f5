/*
 * Pins down the edge cases that the query entities and the connection must keep: cancelled rows,
 * null values and flags, past notices, the row cap and the string length check on Insert. Each
 * test saves rows through DatabaseTest's Student and Insert and compares what GetList returns.
 * Several of them rest on how the connection rewrites T-SQL for SQLite: a '+' join becomes '||',
 * and a null parameter is sent as DBNull.
 */
using System;
using System.Linq;
using Xunit;

namespace NorveTor.OkulServisTakip.DataClasses.Tests
{
    /// <summary>The rules that the queries rest on, where a fault in a query or in the connection could hide.</summary>
    public class RuleTests : DatabaseTest
    {
        [Fact]
        public void CancelledRows_AreLeftOutAndNotCounted_AndANullRouteNeverMatches()
        {
            var ali = Student("Ali", "Kaya");
            // The cancelled student is left out, and so are the cancelled address and number from
            // the counts; the student with a null route must not match route 1.
            Student("Ayşe", "Demir", iptal: DateTime.Today);
            Student("Can", "Er", guzergah: null);
            db.Insert(new OGRENCI_ADRESLER { OGRENCI_ID = ali.ID, ADI = "Ev" });
            db.Insert(new OGRENCI_ADRESLER { OGRENCI_ID = ali.ID, ADI = "Eski ev", IPTAL_TARIHI = DateTime.Today });
            db.Insert(new OGRENCI_BILDIRIM_GSM { OGRENCI_ID = ali.ID, BILDIRIM_GSM = "5550000000", IPTAL_TARIHI = DateTime.Today });

            var rows = db.GetList<CUSTOM_OGRENCILER>(("LS_FIRMA_ID", 3), ("GUZERGAH_ID", 1), ("SERVIS_ARACI_ID", 7));

            Assert.Equal(new[] { "Ali|1|0" }, rows.Select(r => $"{r.ADI}|{r.ADRES_COUNT}|{r.GSM_COUNT}"));
            // The null route is sent as DBNull, and no student may match it, not even the one
            // whose route is null.
            Assert.Empty(db.GetList<CUSTOM_OGRENCILER>(("LS_FIRMA_ID", 3), ("GUZERGAH_ID", null), ("SERVIS_ARACI_ID", 7)));
        }

        [Fact]
        public void ATripsOkulaAndEveFlags_ChooseItsStudents()
        {
            Student("Ali", "Kaya", okula: 1, eve: 0);
            Student("Ayşe", "Demir", okula: 0, eve: 1);
            // A null OKULA_SERVIS keeps this student out of all three trips, even the home trip,
            // though EVE_SERVIS is 1.
            Student("Can", "Er", okula: null, eve: 1);
            var toSchool = new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = 1, OKULA_SERVIS = 1, EVE_SERVIS = 0 };
            var home = new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = 1, OKULA_SERVIS = 0, EVE_SERVIS = 1 };
            // With neither flag set, the trip is expected to list both students whose flags are 0
            // or 1.
            var neither = new SERVISLER { SERVIS_ARACI_ID = 7, GUZERGAH_ID = 1 };
            db.Insert(toSchool);
            db.Insert(home);
            db.Insert(neither);

            string Names(SERVISLER trip) => string.Join(",", db.GetList<CUSTOM_SERVIS_GELMEYEN_OGRENCILER>(("SERVIS_ID", trip.ID)).Select(r => r.ISIM));
            Assert.Equal("Ali Kaya", Names(toSchool));
            Assert.Equal("Ayşe Demir", Names(home));
            Assert.Equal("Ali Kaya,Ayşe Demir", Names(neither));
        }

        [Fact]
        public void ANullSoyadi_GivesANullIsim()
        {
            db.Execute("INSERT INTO OKUL_SERVIS_TAKIP.dbo.OKUL_SERVISLER (SERVIS_ARACI_ID, OKUL_KULLANICI_ID) VALUES (7, 100)");
            // The connection turns '+' into '||', and '||' with a NULL part gives NULL, so the
            // whole name is null; the expected order puts the null first.
            Student("Ali", null);
            Student("Ayşe", "Demir");

            var rows = db.GetList<CUSTOM_OKUL_OGRENCILER>(("KULLANICI_ID", 100));

            Assert.Equal(new[] { null, "Ayşe Demir" }, rows.Select(r => r.ISIM));
        }

        [Fact]
        public void PastAbsenceNotices_AreLeftOut_AndStatuNamesTheRuns()
        {
            var ali = Student("Ali", "Kaya");
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 50, OGRENCI_ID = ali.ID });
            db.Insert(new VELI_OGRENCI { VELI_KULLANICI_ID = 50, OGRENCI_ID = ali.ID + 1, IPTAL_TARIHI = DateTime.Today });
            var tomorrow = DateTime.Today.AddDays(1);
            // A minute ago, so already past and left out; the notice of the student whose link to
            // parent 50 is cancelled is left out too.
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = ali.ID, SERVIS_TARIHI = DateTime.Now.AddMinutes(-1), TAM_GUN = 1 });
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = ali.ID, SERVIS_TARIHI = tomorrow, EVE_SERVIS = 1, OKULA_SERVIS = 0 });
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = ali.ID, SERVIS_TARIHI = tomorrow, TAM_GUN = 0 });
            db.Insert(new VELI_GELMEYECEK_OGRENCI_BILDIRIMI { OGRENCI_ID = ali.ID + 1, SERVIS_TARIHI = tomorrow, TAM_GUN = 1 });

            var rows = db.GetList<CUSTOM_VELI_GELMEYECEK_OGRENCI>(("VELI_KULLANICI_ID", 50));

            // The home-only run reads Okuldan > Eve, and a notice with no run and no full day
            // gives an empty STATU.
            Assert.Equal(new[] { "Okuldan > Eve", "" }, rows.Select(r => r.STATU));
        }

        [Fact]
        public void NoticesOfAStudent_AreCappedAtOneHundred()
        {
            // One more than the cap, so exactly 100 must come back.
            for (var i = 0; i < 101; i++) db.Insert(new SERVISLER_BILDIRIMLER { OGRENCI_ID = 1, MSJ = "Mesaj " + i });

            Assert.Equal(100, db.GetList<CUSTOM_OKUL_SERVIS_ARACI_ANALIZI_BILDIRIMLER>(("OGRENCI_ID", 1)).Count);
        }

        [Fact]
        public void AStringLongerThanItsColumn_IsRefusedOnSave_UnlessTheColumnIsMaxLength()
        {
            // Insert checks lengths before any SQL runs, so a 101-character name is refused and
            // nothing is saved for that row.
            Assert.Throws<ArgumentException>(() => db.Insert(new OKULLAR { ADI = new string('a', 101) }));
            Assert.Throws<ArgumentException>(() => db.Insert(new GUZERGAHLAR { ADI = new string('a', 101) }));
            db.Insert(new OKULLAR { ADI = new string('a', 100) });
            // RESIM's column has no positive length, so Insert skips the check and keeps all 5000
            // characters.
            db.Insert(new OGRENCILER { ADI = "Ali", RESIM = new string('r', 5000) });

            Assert.Equal(new[] { 100 }, db.GetList<OKULLAR>().Select(o => o.ADI.Length));
            Assert.Empty(db.GetList<GUZERGAHLAR>());
            Assert.Equal(5000, db.GetList<OGRENCILER>().Single().RESIM.Length);
        }
    }
}
