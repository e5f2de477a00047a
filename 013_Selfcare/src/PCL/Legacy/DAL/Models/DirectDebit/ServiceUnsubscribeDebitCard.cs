/*
 * Response to a cancellation, holding a status and a message as strings.
 */
using System;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class ServiceUnsubscribeDebitCard
    {
        public String status { get; set; }
        public String message { get; set; }
    }
}
