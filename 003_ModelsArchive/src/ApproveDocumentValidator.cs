/*
 * Declares FluentValidation rules for ApproveDocumentDto. The RequestDocumentCode message is the
 * literal text given, not a value from ArchiveCommonRes.
 */
using FluentValidation;
using Models.Archive.Resource;
using SharedKernel.Archive;

namespace Models.Archive
{
    public class ApproveDocumentValidator : AbstractValidator<ApproveDocumentDto>
    {
        public ApproveDocumentValidator()
        {
            RuleFor(x => x.RequestDocumentCode).NotNull().NotEmpty().WithMessage("RequestDocumentCodeRequired");

            // After the cast, 0 fails both checks, so the accepted values run from 1 to 255, the
            // byte range above zero.
            RuleFor(x => (int)x.ApproveStatus).NotEmpty().GreaterThan(0).WithMessage(ArchiveCommonRes.MsgApproveStatus);     
        }
    }
}
