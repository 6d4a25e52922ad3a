/*
 * Declares the rules for PrivaLorDocumentTypeDto: both names are required and capped in length,
 * and the flags, reminder fields and user types are not checked.
 */
using FluentValidation;
using Models.Archive.Resource;
using SharedKernel.Archive;

namespace Models.Archive
{
    public class PrivaLorDocumentTypeValidator : AbstractValidator<PrivaLorDocumentTypeDto>
    {
        public PrivaLorDocumentTypeValidator()
        {
            // Length(0, max) allows up to PropertiesLengthFields.Length150 characters, and
            // NotEmpty already rejects empty text.
            RuleFor(x => x.Name).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.NameRequired).Length(0, PropertiesLengthFields.Length150).WithMessage(ArchiveCommonRes.NameExceededMaxLength);

            RuleFor(x => x.Arabic_Name).NotNull().NotEmpty().WithMessage(ArchiveCommonRes.Arabic_NameRequired).Length(0, PropertiesLengthFields.Length150).WithMessage(ArchiveCommonRes.Arabic_NameExceededMaxLength);
     
        }
    }
}
