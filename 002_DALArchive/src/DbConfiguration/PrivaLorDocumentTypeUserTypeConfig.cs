/*
 * Maps PrivaLorDocumentTypeUserType to the DocumentTypeUserTypes table, where each row links one
 * document type to a user type code. It also sets the many-to-one link back to
 * PrivaLorDocumentType.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class PrivaLorDocumentTypeUserTypeConfig : IEntityTypeConfiguration<PrivaLorDocumentTypeUserType>
    {
        public void Configure(EntityTypeBuilder<PrivaLorDocumentTypeUserType> builder)
        {
            builder
                .ToTable("DocumentTypeUserTypes", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.DocumentTypeUserTypeCode);

            builder.Property(e => e.UserTypeCode).IsRequired();

            // With Restrict, deleting a document type that still has linked rows fails rather than
            // removing those rows.
            builder.HasOne(d => d.DocumentType)
                .WithMany(r => r.DocumentTypeUserTypes)
                .HasForeignKey(d => d.DocumentTypeCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }

}
