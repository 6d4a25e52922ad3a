/*
 * Declares the rules a ProjectDto must pass: both names required and capped at
 * PropertiesLengthFields.Length150, and a positive category code.
 */
using FluentValidation;
using Models.Archive.Resource;
using SharedKernel.Archive;

namespace Models.Archive
{
    public class ProjectValidator : AbstractValidator<ProjectDto>
    {
        public ProjectValidator()
        {
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.NameRequired).MaximumLength(PropertiesLengthFields.Length150).WithMessage(ArchiveCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.Arabic_NameRequired).MaximumLength(PropertiesLengthFields.Length150).WithMessage(ArchiveCommonRes.Arabic_NameExceededMaxLength);

            // CategoryCode is inherited from ProjectBaseDto. A negative value fails GreaterThan(0)
            // with CategoryCodeRequired, and 0 also fails NotEmpty.
            RuleFor(x => x.CategoryCode).NotEmpty().NotNull().GreaterThan(0).WithMessage(ArchiveCommonRes.CategoryCodeRequired);
        }
    }
}
