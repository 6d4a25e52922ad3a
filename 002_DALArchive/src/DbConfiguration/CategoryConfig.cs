/*
 * Maps the Category entity to a table in the archive schema. It sets the key and the required and
 * length limits on the text columns. It links each category to one city and one country with
 * deletes restricted. It stores the owned Audit values as plain columns of the same table.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;
using SharedKernel.Global;
using SharedKernel.Global.Entities;

namespace DAL.Archive.DbConfiguration
{
    public class CategoryConfig : IEntityTypeConfiguration<Category>
    {
        public void Configure(EntityTypeBuilder<Category> builder)
        {
            builder.ToTable("Categories", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.CategoryCode);

            builder.Property(c => c.Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length150);

            builder.Property(c => c.Arabic_Name)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length150);

            builder.Property(c => c.SerialNo)
                .IsRequired()
                .HasMaxLength(PropertiesLengthFields.Length100);

            builder.Property(e => e.IsActive).IsRequired();

            // Restrict means a city or country that a category still refers to cannot be deleted,
            // and no cascade removes the categories.
            builder.HasOne(d => d.CityNavigation)
                .WithMany(r => r.Categories)
                .HasForeignKey(d => d.CityCode)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasOne(d => d.CountryNavigation)
                .WithMany(r => r.Categories)
                .HasForeignKey(d => d.CountryCode)
                .OnDelete(DeleteBehavior.Restrict);



            // Audit is an owned type kept in the Categories table. Marking its navigation required
            // lets the columns set required below stay non-nullable, instead of all of them
            // becoming nullable.
            builder.OwnsOne(b => b.Audit);
            builder.Navigation(e => e.Audit).IsRequired();
            // Each repeated OwnsOne call returns the same owned builder, so these lines add
            // settings to one ownership. HasColumnName drops the default Audit_ prefix from the
            // column names.
            builder.OwnsOne(b => b.Audit).Property(b => b.CreatedBy).IsRequired().HasColumnName("CreatedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModifiedBy).IsRequired(false).HasColumnName("ModifiedBy");
            builder.OwnsOne(b => b.Audit).Property(b => b.CreationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired().HasColumnName("CreationDate");
            builder.OwnsOne(b => b.Audit).Property(b => b.ModificationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired(false).HasColumnName("ModificationDate");
        }
    }
}
