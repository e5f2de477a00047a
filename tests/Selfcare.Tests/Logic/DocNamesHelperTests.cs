using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Xunit;

namespace Selfcare.Tests.Logic
{
    // The document upload flows name and type the files they send by these rules.
    public class DocNamesHelperTests
    {
        [Theory]
        [InlineData("scan.PDF", FileFormat.PDF)]
        [InlineData("photo.jpeg", FileFormat.JPEG)]
        [InlineData("photo.png", FileFormat.PNG)]
        [InlineData("notes.txt", FileFormat.NONE)]
        [InlineData(null, FileFormat.NONE)]
        public void GetFileFormat_goes_by_the_ending(string name, FileFormat expected)
        {
            Assert.Equal(expected, DocNamesHelper.GetFileFormat(name));
        }

        [Fact]
        public void Templates_take_the_count_and_extension()
        {
            var name = string.Format(DocNamesHelper.Values[DocCategoryType.IDCOPY], 2, DocNamesHelper.JPEGExtension);
            Assert.Equal("Id_Copy_2.jpg", name);
        }
    }
}
