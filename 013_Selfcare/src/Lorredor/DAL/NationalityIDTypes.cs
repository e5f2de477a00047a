/*
 * Wraps a nationality id, exposed as the lower-case countryCode property.
 */
using Newtonsoft.Json;

namespace Selfcare.Lorredor.DAL
{
	public class NationalityIDTypes
	{
		public int countryCode { get; private set; }

        public NationalityIDTypes(int nationalityid)
        {
            countryCode = nationalityid;
        }
	}
}
