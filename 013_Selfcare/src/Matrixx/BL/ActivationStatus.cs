/*
 * Wraps a raw activation status string and its start timestamp, and also parses that string into
 * ActivationStatusEnum.
 */
using System;

namespace Selfcare.Matrixx.BL
{
    public class ActivationStatus
    {
        public long StartDateTime { get; private set; }

        public string CurrentStatus { get; private set; }

        public ActivationStatusEnum CurrentStatusEnum { get; private set; }

        public ActivationStatus(string currentStatus, long startDateTime)
        {
            CurrentStatus = currentStatus;
            StartDateTime = startDateTime;

            // A status that is null or matches no member name leaves the enum at its zero value,
            // while the raw text stays in CurrentStatus.
            Enum.TryParse(CurrentStatus, out ActivationStatusEnum _currentStatusEnum);

            CurrentStatusEnum = _currentStatusEnum;
        }
    }
}
