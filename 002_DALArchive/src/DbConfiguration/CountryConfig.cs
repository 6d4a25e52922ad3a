/*
 * Maps Country to its table with CountryCode as key and required English and Arabic names of at
 * most 100 characters; its Cities collection is configured from the City side.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class CountryConfig : IEntityTypeConfiguration<Country>
    {
        public void Configure(EntityTypeBuilder<Country> builder)
        {
            builder.ToTable("Country", DatabaseSettingsFields.DboSchema);
            builder.HasKey(c => c.CountryCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(100);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(100);
        }
    }
}
