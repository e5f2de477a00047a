/*
 * Refreshes the locally stored store and store-type lists from the server and returns them as
 * business-layer models. Each method awaits the StoreBroker, replaces the whole matching local
 * table with the fetched rows, then reads the table back and maps each row into a
 * Selfcare.BL.Models object. The handler therefore receives what was saved, not the broker's list
 * directly. Only RequestError is routed to the error delegate.
 */
using System;
using System.Collections.Generic;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using System.Linq;
using Selfcare.DAL.Base;
using Selfcare.DAL;

namespace Selfcare.BL.EntityManager
{
    public class StoreManager
    {
        public static async void GetStores(RequestHandler<List<Selfcare.BL.Models.Store>> requestHandler)
        {

            try
            {
                // The await comes before any local change, so a failed request leaves the
                // previously saved stores in place.
                List<Selfcare.DAL.Models.Store> getDataResult = await new StoreBroker().Get();


                // Emptying the table before the save means stores the server no longer returns do
                // not linger. Afterwards the table holds exactly the fetched list.
                DatabaseEntity<Selfcare.DAL.Models.Store> dataPurchaseServicesList = DatabaseEntity<Selfcare.DAL.Models.Store>.GetInstance(StorageManager.Instance.DBConnection);
                dataPurchaseServicesList.DeleteRecords();
                dataPurchaseServicesList.Save(getDataResult);

                // Reading back through GetListQuery means the result reflects what the local
                // database holds after the save. Row fields are passed by position, so their order
                // must match the Store constructor's parameters.
                List<Selfcare.BL.Models.Store> getDataFromSqlLite = (from Model in dataPurchaseServicesList.GetListQuery().AsEnumerable()
                                                  select new Selfcare.BL.Models.Store(
                                                      Model.Id, 
                                                      Model.Name, 
                                                      Model.NameAr, 
                                                      Model.Description, 
                                                      Model.DescriptionAr, 
                                                      Model.StoreType, 
                                                      Model.ImagesBlobbed, 
                                                      Model.NormalTime, 
                                                      Model.LunchTime, 
                                                      Model.Holidays, 
                                                      Model.NationalHolidays, 
                                                      Model.PhoneNumber, 
                                                      Model.Address, 
                                                      Model.AddressAr, 
                                                      Model.Latitude, 
                                                      Model.Longitude, 
                                                      Model.ExternalAppointmentId
                                                  )).ToList();

                requestHandler.ExecuteSuccessDelegate(getDataFromSqlLite);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetStoreTypes(RequestHandler<List<Selfcare.BL.Models.StoreType>> requestHandler)
        {

            try
            {
                // Follows the same fetch, clear, save and read-back steps as GetStores, for the
                // store-type table. A failed request here likewise leaves existing rows untouched.
                List<Selfcare.DAL.Models.StoreType> getStoreTypeResult = await new StoreBroker().PerformStoreType();


                DatabaseEntity<Selfcare.DAL.Models.StoreType> dataPurchaseServicesList = DatabaseEntity<Selfcare.DAL.Models.StoreType>.GetInstance(StorageManager.Instance.DBConnection);
                dataPurchaseServicesList.DeleteRecords();
                dataPurchaseServicesList.Save(getStoreTypeResult);

                // Only the identifier, names and descriptions are carried into the business model.
                List<Selfcare.BL.Models.StoreType> getDataFromSqlLite = (from Model in dataPurchaseServicesList.GetListQuery().AsEnumerable()
                                                  select new Selfcare.BL.Models.StoreType(
                                                      Model.Id,
                                                      Model.Name,
                                                      Model.NameAr,
                                                      Model.Description,
                                                      Model.DescriptionAr
                                                  )).ToList();

                requestHandler.ExecuteSuccessDelegate(getDataFromSqlLite);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

    }
}
