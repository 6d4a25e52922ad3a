/*
 * Maps UserType to the UserType table in the DatabaseSettingsFields.DboSchema schema. UserTypeCode
 * is the key, both names are required with a shared length, two columns are optional, and
 * IsVisible has a database default. ArchiveContext applies this configuration only through its
 * assembly scan.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DAL.Archive.Entities;
using SharedKernel.Archive.ArchiveEntities;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class UserTypeConfig : IEntityTypeConfiguration<UserType>
    {
        public void Configure(EntityTypeBuilder<UserType> builder)
        {
            builder.ToTable("UserType", DatabaseSettingsFields.DboSchema);
            builder.HasKey(c => c.UserTypeCode);
            builder.Property(c=>c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.Length150);
            // The ArabicName property is stored in the Arabic_Name column.
            builder.Property(c=>c.ArabicName).HasColumnName("Arabic_Name").IsRequired().HasMaxLength(PropertiesLengthFields.Length150);
            builder.Property(c => c.HaveEmployee).IsRequired(false);
            builder.Property(c => c.OrganizationCategoryCode).IsRequired(false);
            builder.Property(e=>e.IsVisible).HasDefaultValueSql("((1))");
        }
    }
}
