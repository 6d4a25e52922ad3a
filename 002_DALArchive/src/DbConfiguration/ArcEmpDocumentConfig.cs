/*
 * Tells EF Core how the archived employee document entity maps to ArcEmp_Documents: its key,
 * column lengths, owned audit columns, and its links to a document type and an employee.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Archive.DbConfiguration
{
    internal class ArcEmpDocumentConfig : IEntityTypeConfiguration<ArcEmpDocument>
    {
        public void Configure(EntityTypeBuilder<ArcEmpDocument> builder)
        {
            builder.HasKey(e => e.DocumentCode);
            builder.ToTable("ArcEmp_Documents");
            builder.Property(e => e.FileDescription).HasMaxLength(250);
            builder.Property(e => e.FileName).HasMaxLength(50);
            builder.Property(e => e.FileExtension).HasMaxLength(10);
            // The owned Audit type is stored as columns of this same table. CreationDate is
            // required and ModificationDate stays nullable, both typed as datetime.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
            // Neither Restrict here nor NoAction below cascades a delete, so a parent row that
            // still has documents cannot simply be removed.
            builder.HasOne(d => d.DocumentType).WithMany(p => p.Documents).HasForeignKey(d => d.DocumentTypeCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(d => d.Employee).WithMany(p => p.Documents).HasForeignKey(d => d.EmployeeCode).OnDelete(DeleteBehavior.NoAction);
        }
    }
}
