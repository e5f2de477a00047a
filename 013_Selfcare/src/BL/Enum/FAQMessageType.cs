/*
 * Five message categories numbered 0 to 4, where General is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum FAQMessageType
    {
        General,
        Inquiries,
        Feedback,
        Complaint,
        PortOut
    }
}
