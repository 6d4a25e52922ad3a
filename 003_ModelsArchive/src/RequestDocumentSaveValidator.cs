/*
 * Validates a RequestDocumentSaveDto by requiring at least one document file.
 */
using FluentValidation;
using Models.Archive.Resource;

namespace Models.Archive
{
    public class RequestDocumentSaveValidator : AbstractValidator<RequestDocumentSaveDto>
    {
        public RequestDocumentSaveValidator()
        {
            // The Count > 0 check catches an empty list, which NotNull alone accepts.
            RuleFor(x => x.RequestDocumentFiles)
            .NotNull().Must(details => details != null && details.Count > 0).WithMessage(ArchiveCommonRes.MsgSelectDocoment);
        }
    }
}
