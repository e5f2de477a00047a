/*
 * Generic sqlite-net access for one entity type T. The static Create makes T's table, and an
 * instance over a shared SQLiteConnection reads, upserts, deletes and empties that table. Each
 * table operation on T locks on the connection object, so wrappers over one connection run one at
 * a time whatever their T. Each of those operations also catches every exception and reports it as
 * null, -1, false or nothing. The home-cache and cipher helpers at the end ignore T, use the
 * HomeDBStore and CipherInfo tables directly, take no lock and catch nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;

namespace Selfcare.DAL.Base
{
    public class DatabaseEntity<T> where T : IEntity, new()
    {
        protected static Object Lock = new Object();
        /// <summary>
        /// Also serves as the lock object, shared with every other wrapper made on the same
        /// connection.
        /// </summary>
        protected SQLiteConnection dbConnection;

        /// <summary>
        /// Makes T's table if it is absent; failures are swallowed, so a missing table shows up
        /// only when later calls fail.
        /// </summary>
        public static void Create(SQLiteConnection dbConnection)
        {
            try
            {
                lock (dbConnection)
                {
                    dbConnection.CreateTable<T>();
                }
            }
            catch (Exception)
            {
            }
        }

        public static DatabaseEntity<T> GetInstance(SQLiteConnection dbConnection)
        {
            try
            {
                return new DatabaseEntity<T>(dbConnection);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get all Records
        /// </summary>
        /// <returns>List</returns>
        public IEnumerable<T> Get()
        {
            try
            {
                lock (dbConnection)
                {
                    // ToList runs the query while the lock is held; on failure the result is null,
                    // not an empty list.
                    return dbConnection.Table<T>().Select(i => i).ToList();
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get all Records using lingq expression
        /// </summary>
        /// <returns>List</returns>
        public TableQuery<T> GetListQuery()
        {
            try
            {
                lock (dbConnection)
                {
                    // The TableQuery is deferred: its SQL runs when the caller enumerates it,
                    // after this method has returned.
                    return dbConnection.Table<T>();
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public DatabaseEntity(SQLiteConnection dbConnection)
        {
            this.dbConnection = dbConnection;
        }

        /// <summary>
        /// Saves the specified object.
        /// </summary>
        /// <param name="obj">Object.</param>
        public void Save(T obj)
        {
            try
            {
                lock (dbConnection)
                {
                    // Replaces the row with the same primary key if one exists, so saving the same
                    // object twice updates it.
                    dbConnection.InsertOrReplace(obj);
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void Save(IEnumerable<T> list)
        {
            try
            {
                lock (dbConnection)
                {
                    // The lock is re-entrant, so the nested Save takes it again; each item's
                    // failure is caught inside Save, so the loop goes on to the next item.
                    foreach (var obj in list)
                    {
                        Save(obj);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Deletes the records.
        /// </summary>
        /// <returns>The record.</returns>
        /// <param name="objId">Object identifier.</param>
        public int DeleteRecord(int objId)
        {
            try
            {
                lock (dbConnection)
                {
                    // Returns the number of rows removed by primary key, e.g. 0 when no row has
                    // that key, or -1 after a caught exception.
                    return dbConnection.Delete<T>(objId);
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Deletes the records.
        /// </summary>
        public void DeleteRecords()
        {
            try
            {
                lock (dbConnection)
                {
                    // Empties the table and rebuilds it from T's current mapping.
                    dbConnection.DropTable<T>();
                    dbConnection.CreateTable<T>();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the specified object.
        /// </summary>
        /// <returns>The record.</returns>
        /// <param name="obj">Object.</param>
        public bool DeleteRecord(T obj)
        {
            try
            {
                lock (dbConnection)
                {
                    // True whenever Delete returns without throwing, even with a count of 0; false
                    // only after a caught exception.
                    return dbConnection.Delete(obj) != -1;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #region Old HomeStoreddb implementation
        public List<HomeDBStore> GetHomeResponseListAsync()
        {
            return dbConnection.Table<HomeDBStore>().ToList();
        }

        public HomeDBStore GetHomeData(string msisdn)
        {
            var result = dbConnection.Table<HomeDBStore>()
                                    .Where(i => i.Msisdn == msisdn).FirstOrDefault();
            return result;
        }

        public int SaveHomeData(HomeDBStore model)
        {
            // The first row with this Msisdn is deleted and the model is inserted as a new row
            // with a fresh auto-increment ID; the result is Insert's row count.
            var result = GetHomeData(model.Msisdn);
            if (result != null)
            {
                dbConnection.Delete(result);
                return dbConnection.Insert(model);
            }
            else
            {
                return dbConnection.Insert(model);
            }
        }

        public int DeleteHomeResponseAsync(HomeDBStore model)
        {
            return dbConnection.Delete(model);
        }

        public bool DeleteHomeResponseForMSISDN(string msisdn)
        {
            var result = GetHomeData(msisdn);
            if (result != null)
            {
                // True only when a row was found and Delete removed at least one row.
                return dbConnection.Delete(result) > 0;
            }
            return false;
        }
        #endregion

        #region HomeCacheApis
        public int UpdateCipherDBData(CipherInfo cipherInfo)
        {
            // Either way the table ends up holding just the new row, since all existing rows are
            // deleted first.
            var isSavedHomeResponse = dbConnection.Table<CipherInfo>().FirstOrDefault();
            if (isSavedHomeResponse != null)
            {
                dbConnection.DeleteAll<CipherInfo>();
                return dbConnection.Insert(cipherInfo);
            }
            else
            {
                return dbConnection.Insert(cipherInfo);
            }
        }
        #endregion
    }
}
