/*
 * Collects profile edits and records which ones were made: assigning any of eight properties also
 * sets its matching Has...Changed flag to true. The flags let code that reads the object tell
 * edited fields from untouched defaults. A flag is set on assignment alone, so even writing back
 * the current value marks that field changed. The flags have public setters and nothing here
 * clears them, so resetting them is up to the caller.
 */
using System;

namespace Selfcare.BL.Models
{
    public class UpdateUserProfile
    {
        private string displayName;
        private string email;
        private string alternateNumber;
        private string newPassword;
        private string profilePicture;
        private BL.Enum.Language language;
        private bool keepMeLoggedInState;
        private bool quickLoginState;
        private long userID;
        private string oldPassword;
        private string uri;
        private byte[] image;

        public string DisplayName
        {
            get => displayName;
            set
            {
                displayName = value;
                // The flag is set on every assignment, including null or an unchanged value, so
                // DisplayName = DisplayName still marks the field changed.
                HasDisplayNameChanged = true;
            }
        }
        public string Email
        {
            get => email;
            set
            {
                email = value;
                HasEmailChanged = true;
            }
        }

        public string AlternateNumber
        {
            get => alternateNumber;
            set
            {
                alternateNumber = value;
                HasAlternateNumberChanged = true;
            }
        }

        public string NewPassword
        {
            get => newPassword;
            set
            {
                newPassword = value;
                // The flag tied to NewPassword is HasPasswordChanged. OldPassword sets no flag at
                // all.
                HasPasswordChanged = true;
            }
        }
        public string ProfilePicture
        {
            get => profilePicture;
            set
            {
                profilePicture = value;
                HasProfilePictureChanged = true;
            }
        }
        public BL.Enum.Language Language
        {
            get => language;
            set
            {
                language = value;
                HasLanguageChanged = true;
            }
        }
        /// <summary>
        /// This is an auto-property, so assigning it leaves HasNotificationsLanguageChanged false;
        /// that flag must be set separately.
        /// </summary>
        public BL.Enum.Language NotificationsLanguage{ get; set; }

        public bool KeepMeLoggedInState
        {
            get => keepMeLoggedInState;
            set
            {
                keepMeLoggedInState = value;
                HasKeepMeLoggedInChanged = true;
            }
        }

        public bool QuickLoginState
        {
            get => quickLoginState;
            set
            {
                quickLoginState = value;
                HasQuickLoginChanged = true;
            }
        }
        /// <summary>
        /// UserID, OldPassword, Uri and Image wrap backing fields but set no flag, so they behave
        /// as plain data.
        /// </summary>
        public long UserID
        {
            get => userID;
            set
            {
                userID = value;
            }
        }
        public string OldPassword
        {
            get => oldPassword;
            set
            {
                oldPassword = value;
            }
        }
        public string Uri
        {
            get => uri;
            set
            {
                uri = value;
            }
        }
        public byte[] Image
        {
            get => image;
            set
            {
                image = value;
            }
        }
        /// <summary>
        /// Assigning OldUsername or NewUsername does not set HasUsernameChanged, which has to be
        /// set directly.
        /// </summary>
        public string OldUsername { get; set; }

        public string NewUsername { get; set; }

        public bool HasDisplayNameChanged { get; set; }

        public bool HasEmailChanged { get; set; }
        public bool HasPasswordChanged { get; set; }

        public bool HasProfilePictureChanged { get; set; }

        public bool HasLanguageChanged { get; set; }
        public bool HasKeepMeLoggedInChanged { get; set; }

        public bool HasQuickLoginChanged { get; set; }
        public bool HasNotificationsLanguageChanged { get; set; }

        public bool HasAlternateNumberChanged { get; set; }

        public bool HasUsernameChanged { get; set; }

        /// <summary>
        /// The explicit false matches the bool default, so every flag starts false on a new
        /// instance.
        /// </summary>
        public UpdateUserProfile () {
            HasNotificationsLanguageChanged = false;
        }
    }
}
