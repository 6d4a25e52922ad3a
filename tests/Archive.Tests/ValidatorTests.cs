using Models.Archive;
using Models.Archive.Resource;
using System.Linq;
using Xunit;

namespace Archive.Tests
{
    public class ValidatorTests
    {
        [Fact]
        public void CategoryValidatorRefusesAnEmptyNameWithTheResourceText()
        {
            var result = new CategoryValidator().Validate(new CategoryDto { Name = "", Arabic_Name = "x", CountryCode = 1, CityCode = 1 });

            Assert.Equal(new[] { "The name is required." }, result.Errors.Select(e => e.ErrorMessage));
            Assert.Equal("The name is required.", ArchiveCommonRes.NameRequired);
        }
    }
}
