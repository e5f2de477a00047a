/*
 * SQLite row that caches the menu shortcut response as a string, next to the date of its last
 * update. saveToDB clears the table before saving this row.
 */
using Selfcare.DAL.Models;
using SQLite;
using Selfcare.DAL.Base;
namespace Selfcare.PCL.CymevikData
{
    public class MenuShortCutStore : IEntity
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string LastMenuUpdateDate { get; set; }
        public string MenuShortCutResponse { get; set; }
        public MenuShortCutStore() { }
        public MenuShortCutStore(string lastMenuUpdateDate, string menuShortCutResponse) {
            this.LastMenuUpdateDate = lastMenuUpdateDate;
            this.MenuShortCutResponse = menuShortCutResponse;
        }
        //Delete other records and save new one
        public int saveToDB() {
            var menuShortCutEntity = DatabaseEntity<MenuShortCutStore>.GetInstance(Selfcare.DAL.StorageManager.Instance.DBConnection);
            menuShortCutEntity.DeleteRecords();
            // Saving after the delete is what keeps the new row; reversing the two calls would
            // remove the record just written.
            menuShortCutEntity.Save(this);
            // Always 0, so the value reports neither a row count nor success.
            return 0;
        }
    }

}
