/*
 * Maps the Project entity to its table in the archive schema, with the same text limits and audit
 * columns as categories. It links each project to a city, a country and a category, each by a
 * restricted foreign key.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;
using SharedKernel.Global;
using SharedKernel.Global.Entities;

namespace DAL.Archive.DbConfiguration
{
    public class ProjectConfig : IEntityTypeConfiguration<Project>
    {
        public void Configure(EntityTypeBuilder<Project> builder)
        {
            builder.ToTable("Projects", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.ProjectCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length150);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length150);

            // The length becomes part of the column definition, so a SerialNo longer than this
            // limit fails when saved rather than being cut short.
            builder.Property(c => c.SerialNo)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length100);

            builder.Property(e => e.IsActive).IsRequired();

            builder.HasOne(d => d.City)
                .WithMany(r => r.Projects)
                .HasForeignKey(d => d.CityCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.Country)
                .WithMany(r => r.Projects)
                .HasForeignKey(d => d.CountryCode)
                .OnDelete(DeleteBehavior.Restrict);


            // Category holds the Projects collection for this link, so a category that still has
            // projects cannot be deleted. The same holds for the cities and countries above.
            builder.HasOne(d => d.Category)
                .WithMany(r => r.Projects)
                .HasForeignKey(d => d.CategoryCode)
                .OnDelete(DeleteBehavior.Restrict);



            // The owned Audit lives in the Projects table. CreatedBy and CreationDate are required
            // there, while ModifiedBy and ModificationDate stay nullable.
            builder.OwnsOne(b => b.Audit);
            builder.Navigation(e => e.Audit).IsRequired();
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasColumnName("CreatedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName("ModifiedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired().HasColumnName("CreationDate");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired(false).HasColumnName("ModificationDate");
        }
    }
}
