/*
 * Maps PrivaLorDocumentType to the DocumentTypes table in the shared archive schema through EF
 * Core's fluent API, which the model builder runs when this configuration is applied. Configure
 * sets the key, the length limits and whether each scalar column is required. It then maps the
 * owned Audit value into columns of the same table under fixed names.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;
using SharedKernel.Global;

namespace DAL.Archive.DbConfiguration
{
    public class PrivaLorDocumentTypeConfig : IEntityTypeConfiguration<PrivaLorDocumentType>
    {
        public void Configure(EntityTypeBuilder<PrivaLorDocumentType> builder)
        {

            builder
                .ToTable("DocumentTypes", DatabaseSettingsFields.ArchivecompanySchema);

            // DocumentTypeCode is the single int key, and by EF Core convention an int key gets
            // its value generated on insert.
            builder.HasKey(c => c.DocumentTypeCode);

            builder.Property(c => c.Name)
                .HasMaxLength(PropertiesLengthFields.Length150).IsRequired();
            builder.Property(c => c.Arabic_Name)
                .HasMaxLength(PropertiesLengthFields.Length150).IsRequired();
            builder.Property(c => c.SerialNo)
                .HasMaxLength(PropertiesLengthFields.Length100).IsRequired();

            builder.Property(e => e.IsActive).IsRequired();

            builder.Property(e => e.AllowMultipleFileUploads).IsRequired();

            builder.Property(e => e.StartAndEndDate).IsRequired();

            builder.Property(e => e.ExpiredReminderDays).IsRequired(false);

            builder.Property(e => e.IsReminder).IsRequired();

            builder.Property(e => e.NeedApprove).IsRequired();

            builder.OwnsOne(b => b.Audit);
            // Marks Audit as a required owned dependent, so saving a row whose Audit is null fails
            // instead of writing empty audit columns.
            builder.Navigation(e => e.Audit).IsRequired();

            // Each OwnsOne call returns a builder for the same owned Audit, so these calls add to
            // one mapping. HasColumnName replaces EF Core's default Audit_ prefixed column name.
            builder.OwnsOne(b => b.Audit)
               .Property(b => b.CreatedBy)
               .HasColumnName("CreatedBy")
               .IsRequired();

            builder.OwnsOne(b => b.Audit)
                .Property(b => b.ModifiedBy)
                .HasColumnName("ModifiedBy")
                .IsRequired(false);

            builder.OwnsOne(b => b.Audit)
               .Property(b => b.CreationDate)
               .HasColumnName("CreationDate")
               .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
               .IsRequired();

            builder.OwnsOne(b => b.Audit)
                .Property(b => b.ModificationDate)
                .HasColumnName("ModificationDate")
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .IsRequired(false);


        }
    }

}
