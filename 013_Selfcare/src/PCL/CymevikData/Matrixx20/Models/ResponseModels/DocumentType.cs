/*
 * Document kinds numbered from 0, which makes OmanID the default value.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public enum DocumentType
    {
        OmanID,
        SaudiID,
        KuwaitID,
        UaeID,
        QatarID,
        BahrainID,
        Passport
    }
}
