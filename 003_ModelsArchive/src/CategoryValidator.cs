/*
 * Declares the rules a CategoryDto must pass: both names present and length-capped, and positive
 * country and city codes.
 */
using FluentValidation;
using Models.Archive.Resource;
using SharedKernel.Archive;

namespace Models.Archive
{
    public class CategoryValidator : AbstractValidator<CategoryDto>
    {
        public CategoryValidator()
        {
            // Each WithMessage attaches to the rule just before it, so the required text goes with
            // NotEmpty and the length text goes with MaximumLength.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.Length150).WithMessage(ArchiveCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Length150).WithMessage(ArchiveCommonRes.Arabic_NameExceededMaxLength);
           
            // NotEmpty rejects 0 for an int, and GreaterThan(0) also rejects negatives, so -5
            // passes NotEmpty but fails here with CountryRequiredMSg.
            RuleFor(x => x.CountryCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.CountryRequiredMSg);
            RuleFor(x => x.CityCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.CityRequiredMSg);
       
        }
    }
}
