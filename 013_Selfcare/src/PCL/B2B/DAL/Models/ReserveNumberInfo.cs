/*
 * Reports the outcome of reserving numbers: the numbers, a message and a success flag.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ReserveNumberInfo
    {
        public List<string> Numbers { get; set; }
        public string Message { get; set; }
        public bool Success { get; set; }
    }
}
