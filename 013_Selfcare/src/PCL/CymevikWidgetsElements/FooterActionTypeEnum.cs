/*
 * Two footer actions: Next is 0 and the default, and Back is 1.
 */
namespace Selfcare.PCL.CymevikWidgetsElements
{
    public enum FooterActionTypeEnum
    {
        Next,
        Back
    }
}
