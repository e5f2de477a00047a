/*
 * Keeps a migration status both as the text received and as a parsed MigrationStatusEnum.
 */
using System;

namespace Selfcare.Matrixx.BL
{
    public class MigrationStatus
    {
        public string CurrentStatus { get; private set; }
        public MigrationStatusEnum CurrentStatusEnum { get; private set; }

        public MigrationStatus(string currentStatus)
        {
            CurrentStatus = currentStatus;
            // This TryParse overload is case-sensitive; unmatched or null text leaves the enum at
            // its default value.
            Enum.TryParse(CurrentStatus, out MigrationStatusEnum currentStatusEnum);
            CurrentStatusEnum = currentStatusEnum;
        }
    }
}
