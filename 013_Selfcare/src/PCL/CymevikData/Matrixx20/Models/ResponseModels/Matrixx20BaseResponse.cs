/*
 * HasSuccess is true only for 200 OK; any other status, even 201 or 204, reads as failure.
 */
using System.Net;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20BaseResponse
    {
        public HttpStatusCode StatusCode { get; set; }
        public bool HasSuccess {
            get { return StatusCode == HttpStatusCode.OK; }
        }
    }
}
