/*
 * Declares read-only store data (Id, Type, coordinates, Name, CanBeShownOnMap) plus DistanceToUser
 * and DistanceToUserText, the only settable members.
 */
namespace Selfcare.BL.App
{
    public interface IStoreLocatorItem
    {
        int Id { get; }
        StoreLocatorType Type { get; }
        double Latitude { get; }
        double Longitude { get; }
        string Name { get; }

        double DistanceToUser { get; set; }
        string DistanceToUserText { get; set; }

        bool CanBeShownOnMap { get; }
    }
}
