/*
 * Credit lending request with an amount, a package name and a nested headers object that holds the
 * msisdn and service.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class CreditLendingRequest
    {
        public double amount { get; private set; }
        public string packageName { get; private set; }
        public Headers headers { get; private set; }

        public CreditLendingRequest(double amount,string packageName, Headers header)
        {
            this.amount = amount;
            this.packageName = packageName;
            this.headers = header;
        }

        /// <summary>
        /// The integer overload converts the amount to double, so both constructors store the same
        /// type; an amount of 5 becomes 5.0.
        /// </summary>
        public CreditLendingRequest(int amount, string packageName, Headers header)
        {
            this.amount = Convert.ToDouble(amount);
            this.packageName = packageName;
            this.headers = header;
        }
    }

    /// <summary>
    /// Set once through its constructor and held by the lending request's headers property.
    /// </summary>
    public class Headers
    {
        public string msisdn { get; private set; }
        public string service { get; private set; }

        public Headers(string msisdn, string service)
        {
            this.msisdn = msisdn;
            this.service = service;
        }
    }
}
