/*
 * Status and message returned for both direct debit date updates and removals.
 */
using System;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class ServiceUpdateDebitCardDate
    {
        public String status { get; set; }

        public String message { get; set; }
    }
}
