/*
 * Process-wide holder of the app's SQLite connection. Init must run first to store the connection
 * and create the entity tables. The connection is then exposed through DBConnection, and
 * UpdateDBKey can change the database's encryption key.
 */
using System;
using SQLite;
using Selfcare.DAL.Base;
using Selfcare.Utils.Improvements;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.DAL.Base;
using GetQuickDials = Selfcare.DAL.Models.GetQuickDials;
using RedeemPoints = Selfcare.DAL.Models.RedeemPoints;
using StoreType = Selfcare.DAL.Models.StoreType;
using Store = Selfcare.DAL.Models.Store;
using MenuShortCutStore = Selfcare.PCL.CymevikData.MenuShortCutStore;

namespace Selfcare.DAL
{
    public sealed class StorageManager
    {
        /// <summary>
        /// Created eagerly by the static initializer; Instance always returns this same object.
        /// </summary>
        private static readonly StorageManager instance = new StorageManager();

        public static StorageManager Instance
        {
            get
            {
                return instance;
            }
        }

        public void Init(SQLiteConnection sqlLiteConnection, bool ismigration = true)
        {
            DBConnection = sqlLiteConnection;
            // With ismigration false, every entity table is created. With the default true, only
            // the CipherInfo, MenuStore and MenuShortCutStore tables are created, and the rest are
            // left as they are.
            if (!ismigration)
            {
                 // Create swallows errors, so a table that fails here only surfaces on first use.
                 DatabaseEntity<UserRegisteredNumber>.Create(sqlLiteConnection);
                 DatabaseEntity<User>.Create(sqlLiteConnection);
                 DatabaseEntity<PointsBalance>.Create(sqlLiteConnection);
                 DatabaseEntity<Subscription>.Create(sqlLiteConnection);
                 DatabaseEntity<Store>.Create(sqlLiteConnection);
                 DatabaseEntity<StoreType>.Create(sqlLiteConnection);
                 DatabaseEntity<PointsBalance>.Create(sqlLiteConnection);
                 DatabaseEntity<RedeemPoints>.Create(sqlLiteConnection);
                 DatabaseEntity<GetQuickDials>.Create(sqlLiteConnection);
                 DatabaseEntity<VersionInformation>.Create(sqlLiteConnection);
                 DatabaseEntity<CachedImage>.Create(sqlLiteConnection);
                 DatabaseEntity<HomeDBStore>.Create(sqlLiteConnection);
                 DatabaseEntity<CipherInfo>.Create(sqlLiteConnection);
                 DatabaseEntity<MenuStore>.Create(sqlLiteConnection);
                 DatabaseEntity<MenuShortCutStore>.Create(sqlLiteConnection);
            }
            else
            {
                DatabaseEntity<CipherInfo>.Create(sqlLiteConnection);
                DatabaseEntity<MenuStore>.Create(sqlLiteConnection);
                DatabaseEntity<MenuShortCutStore>.Create(sqlLiteConnection);
            }

        }

        /// <summary>
        /// Gets or sets the SQLl connection.
        /// </summary>
        /// <value>The DB connection.</value>
        public SQLiteConnection DBConnection { get; private set; }

        public PCL.ManageService SQLCipherConnection { get; private set; }

        public void UpdateDBKey(string oldkey,string newKey)
        {
            // Does nothing before Init has set a connection.
            if(DBConnection != null)
            {
                DBConnection.ExecuteScalar<int>(string.Format("PRAGMA key = '{0}'", oldkey?.Replace("'", "''")));
                DBConnection.ExecuteScalar<int>(string.Format("PRAGMA rekey = '{0}'", newKey?.Replace("'", "''")));
            }
        }

    }
}
