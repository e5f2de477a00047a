/*
 * SQLite-net entity that caches a menu response with its last update date; saveToDB clears the
 * stored menu rows and then saves this instance.
 */
using Selfcare.DAL;
using Selfcare.DAL.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Selfcare.PCL.Legacy.DAL.Base
{
    public class MenuStore : IEntity
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string LastMenuUpdateDate { get; set; }
        public string MenuDataResponse { get; set; }
        /// <summary>
        /// SQLite-net needs a parameterless constructor to build objects from the rows it reads.
        /// </summary>
        public MenuStore() { }

        public MenuStore(string lastMenuUpdateDate, string menuDataResponse)
        {
            LastMenuUpdateDate = lastMenuUpdateDate;
            MenuDataResponse = menuDataResponse;
        }

        public int saveToDB()
        {
            DatabaseEntity<MenuStore> MenuStoreManager = DatabaseEntity<MenuStore>.GetInstance(StorageManager.Instance.DBConnection);
            // Clearing all stored menu records and saving the new one
            MenuStoreManager.DeleteRecords();
            // Saving after the delete keeps the new row from being removed; the method returns 0
            // in every case.
            MenuStoreManager.Save(this);
            return 0;
        }
    }
}
