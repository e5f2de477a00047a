/*
 * Explicit values 0 to 7 keep the numbers fixed if members are reordered, and NOT_REGISTERED is
 * the default 0.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum RegistrationStatus
    {
        NOT_REGISTERED = 0,
        COMPLETED = 1,
        WAITING_SECRET_CODE = 2,
        WAITING_SECURITY_QUESTION = 3,
        MUST_CHANGE_PASSWORD = 4,
        MUST_CHANGE_PRIMARY = 5,
        ERROR = 6,
        B_2_B_DIGITAL_ACTIVATION_PENDING = 7
    }
}
