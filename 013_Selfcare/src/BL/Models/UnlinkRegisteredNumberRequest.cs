/*
 * Wraps a user id and a list of msisdns, and the constructor starts that list with exactly one
 * entry.
 */
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class UnlinkRegisteredNumberRequest
    {
        public int userId { get; set; }
        public List< string > msisdns { get; set; }

        public UnlinkRegisteredNumberRequest ( int userId, string msisdn )
        {
            this.userId = userId;
            // Each instance gets a fresh list, so a null msisdn still yields a one-element list
            // holding null.
            msisdns = new List< string >();
            msisdns.Add( msisdn );
        }
    }
}
