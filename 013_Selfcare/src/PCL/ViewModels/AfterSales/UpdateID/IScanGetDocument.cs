/*
 * Callback pair for document capture: scanned results arrive as a list of
 * UpdateIDCardRequest.DocumentList entries, and a fetched image arrives as a string.
 */
using System.Collections.Generic;
using static Selfcare.PCL.Legacy.BL.Models.UpdateIDCardRequest;

namespace Selfcare.PCL.ViewModels.AfterSales.UpdateID
{
    public interface IScanGetDocument
    {
        void OnScanDocument(List<DocumentList> DocumentData);

        void OnGetDocument(string DocumentImageString);
    }
}
