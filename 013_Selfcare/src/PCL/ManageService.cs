/*
 * Opens an encrypted SQLite database through SQLCipher and keeps the connection for the object's
 * lifetime. The constructor opens the file with the key, sends the cipher license, then reads the
 * cipher, FIPS and provider versions into properties. GetDBConnection hands out that same
 * connection and Dispose closes it. A static helper copies a plaintext database into a new
 * encrypted file.
 */
using System;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.PCL
{
    public class ManageService : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and shared with every GetDBConnection caller; after
        /// Dispose those callers hold a disposed connection.
        /// </summary>
        SQLiteConnection _connection;

        public string Filename { get; set; }
        public string CipherVersion { get; set; }
        public string CipherFipsStatus { get; set; }
        public string ProviderVersion { get; set; }

        public ManageService(string name,string licenseCode,string key) 
        {
            Filename = name;

           
            // true stores DateTime values as ticks; the key makes the file open as an encrypted
            // database.
            _connection = new SQLiteConnection(new SQLiteConnectionString(name, true, key));

        
            _connection.ExecuteScalar<int>(string.Format("PRAGMA cipher_license = '{0}'", licenseCode?.Replace("'", "''")));
            // These three reads only fill the informational properties and do not change the
            // database.
            CipherVersion = _connection.ExecuteScalar<string>("PRAGMA cipher_version;");
            CipherFipsStatus = _connection.ExecuteScalar<string>("PRAGMA cipher_fips_status;");
            ProviderVersion = _connection.ExecuteScalar<string>("PRAGMA cipher_provider_version;");
           
        }
        public SQLiteConnection GetDBConnection() {
            return _connection;
        }
        /// <summary>
        /// Copies a plaintext database into a new encrypted file through sqlcipher_export; any
        /// failure is passed on to the caller.
        /// </summary>
        public static void MigrateDatabaseToSQLCipher(string plainTextDatabasePath, string sqlcipherDatabasePath, string databasePassword,string licenseCode)
        {
            // Order matters: open the plaintext file, send the license, attach the target with its
            // key, export into it, detach, then close. The export writes into the database
            // attached as encrypted, so it depends on the attach.
            try
            {

                //Open the database connection
                var databaseConnection = new SQLiteConnection(new SQLiteConnectionString(plainTextDatabasePath, true));

                // Same license step as the constructor, with quotes doubled; a null code
                // concatenates as an empty literal.
                databaseConnection.ExecuteScalar<int>("PRAGMA cipher_license = '"+ licenseCode?.Replace("'", "''") + "';");

                databaseConnection.ExecuteScalar<string>("PRAGMA cipher_version;");

                //Attach encrypted database to the database connection
                databaseConnection.Execute("ATTACH DATABASE '" + sqlcipherDatabasePath?.Replace("'", "''") + "' as encrypted KEY '" + databasePassword?.Replace("'", "''") + "';");

                //Export the attached encrypted database
                databaseConnection.ExecuteScalar<string>("SELECT sqlcipher_export('encrypted');");

                //Detach the encrypted database
                databaseConnection.Execute("DETACH DATABASE encrypted");

                //Close the database connection
                databaseConnection.Close();
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        public void Dispose()
        {
            // Closes the connection that GetDBConnection handed out.
            _connection.Dispose();
        }
    }
}
