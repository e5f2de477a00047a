using Selfcare.PCL.CymevikData.Enums;
using Selfcare.Utils;
using Xunit;

namespace Selfcare.Tests.Managers013
{
    // The forms refuse what these checks refuse: mobile numbers, business numbers with the country
    // code, password strength and identity numbers by document type.
    public class ValidateFieldsTests
    {
        [Theory]
        [InlineData("91234567", true)]
        [InlineData("7123 4567", true)]
        [InlineData("21234567", false)]
        [InlineData("9123456", false)]
        [InlineData("", false)]
        public void Mobile_numbers(string number, bool valid) => Assert.Equal(valid, ValidateFields.MandatoryPhoneIsValid(number));

        [Theory]
        [InlineData("96891234567", true)]
        [InlineData("91234567", true)]
        [InlineData("96821234567", false)]
        public void Business_numbers_may_carry_the_country_code(string number, bool valid) => Assert.Equal(valid, ValidateFields.B2BPhoneNumberValidation(number));

        [Theory]
        [InlineData("Secret12", true)]
        [InlineData("secret12", false)]
        [InlineData("SECRET12", false)]
        [InlineData("Secretab", false)]
        [InlineData("Sec12", false)]
        public void Passwords_need_cases_and_a_digit(string password, bool valid) => Assert.Equal(valid, ValidateFields.MandatoryPasswordIsComplexEnough(password));

        [Theory]
        [InlineData("12345678", IdTypeEnum.OMANI_CIVIL_ID, true)]
        [InlineData("1234567890", IdTypeEnum.OMANI_CIVIL_ID, false)]
        [InlineData("A1234567", IdTypeEnum.OMANI_CIVIL_ID, false)]
        [InlineData("A1234567", IdTypeEnum.OMANI_PASSPORT, true)]
        [InlineData("A12", IdTypeEnum.OMANI_PASSPORT, false)]
        public void Identity_numbers_by_document_type(string number, IdTypeEnum type, bool valid) => Assert.Equal(valid, ValidateFields.IsCivilIdNumberValid(number, type));

        [Theory]
        [InlineData("12", 3, true)]
        [InlineData("123", 3, false)]
        public void Search_needs_the_minimum_digits(string number, int minimum, bool tooShort) => Assert.Equal(tooShort, ValidateFields.CheckIfNumberHasMinimumDigitsToSearch(number, minimum));
    }
}
