/*
 * Maps the employee document type entity to ArcEmp_DocumentTypes, keyed by DocumentTypeCode. It
 * limits the lengths of the English, Arabic and short names and adds the same owned audit columns
 * as employee documents.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Archive.DbConfiguration
{
    internal class ArcEmpDocumentTypeConfig : IEntityTypeConfiguration<ArcEmpDocumentType>
    {
        public void Configure(EntityTypeBuilder<ArcEmpDocumentType> builder)
        {
            builder.HasKey(e => e.DocumentTypeCode);
            builder.ToTable("ArcEmp_DocumentTypes");
            builder.Property(e => e.Arabic_Name).HasMaxLength(250);
            builder.Property(e => e.Name).HasMaxLength(250);
            builder.Property(e => e.ShortName).HasMaxLength(50);
            // Audit columns live in this table: a row must have a CreationDate, while
            // ModificationDate may be null.
            builder.OwnsOne(b => b.Audit);
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).IsRequired().HasColumnType("datetime");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).IsRequired(false).HasColumnType("datetime");
        }
    }
}
