/*
 * Maps the ProjectDocument entity to its table in the archive schema. Each document records its
 * own country, city, category, document type and project codes. Every one of these is a required
 * foreign key with restricted delete, so no parent row can be removed while a document refers to
 * it. Text columns get fixed length limits, and the owned audit values are kept as columns of this
 * table.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;
using SharedKernel.Global;
using SharedKernel.Global.Entities;

namespace DAL.Archive.DbConfiguration
{
    public class ProjectDocumentConfig : IEntityTypeConfiguration<ProjectDocument>
    {
        public void Configure(EntityTypeBuilder<ProjectDocument> builder)
        {
            builder.ToTable("ProjectDocuments", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.ProjectDocumentCode);

            builder.Property(c => c.SerialNo)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length100);

            builder.Property(c => c.Description)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length250);

            // Note has a length limit but no IsRequired call, so whether it allows null follows
            // the property's type in the entity.
            builder.Property(c => c.Note)
                .HasMaxLength(PropertiesLengthFields.Length500);

            builder.Property(e => e.DocumentTypeCode).IsRequired();
            // Only the column type is set for the two dates; their nullability also comes from the
            // entity.
            builder.Property(e => e.StartDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
            builder.Property(e => e.EndDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            builder.Property(e => e.CountryCode).IsRequired();
            builder.Property(e => e.CityCode).IsRequired();

            builder.Property(e => e.CategoryCode).IsRequired();

            builder.Property(e => e.ProjectCode).IsRequired();
            // With a database default of false, EF Core leaves IsBlocked out of the insert when it
            // holds false, and the database supplies the same false. A true value is written
            // explicitly.
            builder.Property(e => e.IsBlocked).IsRequired().HasDefaultValue(false);

            builder.HasOne(d => d.Country)
                .WithMany(r => r.ProjectDocuments)
                .HasForeignKey(d => d.CountryCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.City)
                .WithMany(r => r.ProjectDocuments)
                .HasForeignKey(d => d.CityCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.Category)
                .WithMany(r => r.ProjectDocuments)
                .HasForeignKey(d => d.CategoryCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.DocumentType)
                .WithMany(r => r.ProjectDocuments)
                .HasForeignKey(d => d.DocumentTypeCode)
                .OnDelete(DeleteBehavior.Restrict);

            // These foreign keys are independent of one another. Nothing in this mapping requires
            // the document's country, city or category to match those of its project.
            builder.HasOne(d => d.Project)
                .WithMany(r => r.ProjectDocuments)
                .HasForeignKey(d => d.ProjectCode)
                .OnDelete(DeleteBehavior.Restrict);



            builder.OwnsOne(b => b.Audit);
            builder.Navigation(e => e.Audit).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasColumnName("CreatedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName("ModifiedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired().HasColumnName("CreationDate");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired(false).HasColumnName("ModificationDate");
        }
    }
}
