using System;
using System.IO;
using CreatechFramework.EntityConnection;

namespace NorveTor.OkulServisTakip.DataClasses.Tests
{
    /// <summary>Each test gets a new connection with the schema of the library and of the outside databases.</summary>
    public abstract class DatabaseTest
    {
        protected readonly CreaConnection db = new CreaConnection();

        protected DatabaseTest()
        {
            db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "OKUL_SERVIS_TAKIP.sql")));
            db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "OUTSIDE_DATABASES.sql")));
        }

        /// <summary>Saves a student of company 3.</summary>
        protected OGRENCILER Student(string adi, string soyadi, int? arac = 7, int? guzergah = 1, int? okula = 1, int? eve = 1, DateTime? iptal = null)
        {
            var student = new OGRENCILER { ADI = adi, SOYADI = soyadi, SERVIS_ARACI_ID = arac, GUZERGAH_ID = guzergah, OKULA_SERVIS = okula, EVE_SERVIS = eve, LS_FIRMA_ID = 3, IPTAL_TARIHI = iptal };
            db.Insert(student);
            return student;
        }
    }
}
