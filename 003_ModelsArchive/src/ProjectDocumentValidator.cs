/*
 * Declares the rules a ProjectDocumentDto must pass: serial number and description present,
 * description length-capped, and five codes positive.
 */
using FluentValidation;
using Models.Archive.Resource;
using SharedKernel.Archive;

namespace Models.Archive
{
    public class ProjectDocumentValidator : AbstractValidator<ProjectDocumentDto>
    {
        public ProjectDocumentValidator()
        {
            // Only presence is checked here, so no length cap applies to SerialNo.
            RuleFor(x => x.SerialNo).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.SerialNoRequired);

            RuleFor(x => x.Description).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.DescriptionRequired).MaximumLength(PropertiesLengthFields.Length250).WithMessage(ArchiveCommonRes.DescriptionExceededMaxLength);

            RuleFor(x => x.CountryCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.CountryRequiredMSg);
            // CityCode reports DestinationRequired rather than a city-specific message.
            RuleFor(x => x.CityCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.DestinationRequired);
            // Each code must be above zero: 0 fails both NotEmpty and GreaterThan(0), while -1
            // fails only GreaterThan(0), whose message is the one set here.
            RuleFor(x => x.CategoryCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.CategoryCodeRequired);
            RuleFor(x => x.ProjectCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.ProjectCodeRequired);
            RuleFor(x => x.DocumentTypeCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.DocumentTypeCodeRequired);

        }
    }
}
