// The login form's rule: a blank user name or password (empty or only spaces) shows the app's own message under that
// field and clears the other field's; with both filled in the form is valid and no message stays.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels;
using Xunit;

namespace Selfcare.Tests.Start
{
    [Collection("AndroidDevice")]
    public class LoginValidationTests : IDisposable
    {
        public LoginValidationTests()
        {
            SimpleIoc.Default.Reset();
            SimpleIoc.Default.Register<LanguageManager>();
        }

        public void Dispose()
        {
            SimpleIoc.Default.Reset();
            Messenger.Reset();
        }

        [Theory]
        [InlineData("", "Salim#2024", "This field cannot be blank.", null, false)]
        [InlineData("salim", "   ", null, "This field cannot be blank.", false)]
        [InlineData(" ", null, "This field cannot be blank.", "This field cannot be blank.", false)]
        [InlineData("salim", "Salim#2024", null, null, true)]
        public async Task A_blank_field_shows_the_apps_message_under_it(string username, string password, string usernameError, string passwordError, bool valid)
        {
            var login = new LoginViewModel();
            var usernameField = new Field { Error = "an earlier message" };
            var passwordField = new Field { Error = "an earlier message" };
            login.AddFormField(LoginViewModel.SignUpViewModelFieldKey.Username, usernameField);
            login.AddFormField(LoginViewModel.SignUpViewModelFieldKey.Password, passwordField);
            login.Username = username;
            login.Password = password;

            Assert.Equal(valid, await login.ValidateModel());
            Assert.Equal(usernameError, usernameField.Error);
            Assert.Equal(passwordError, passwordField.Error);
        }

        class Field : IFormField
        {
            public string Error { get; set; }
            public void ShowError(string error) => Error = error;
            public void HideError() => Error = null;
        }
    }
}
