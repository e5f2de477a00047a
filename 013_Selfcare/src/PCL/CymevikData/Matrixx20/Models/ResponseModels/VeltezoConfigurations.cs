/*
 * Holds a single public DocumentType field with no JSON mapping attribute.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
   public class VeltezoConfigurations
    {
        public DocumentType documentType;
    }
}
