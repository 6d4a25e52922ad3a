/*
 * Maps City to the City table in the DboSchema schema. Both names are required and capped by a
 * shared length constant, and each city has a required link to its country.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class CityConfig : IEntityTypeConfiguration<City>
    {
        public void Configure(EntityTypeBuilder<City> builder)
        {
            builder.ToTable("City", DatabaseSettingsFields.DboSchema);
            builder.HasKey(c => c.CityCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.Length100);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Length100);
            builder.Property(c => c.CountryCode).IsRequired();
            // No OnDelete is set, so EF Core's convention for this required relationship applies:
            // deleting a country cascades to its cities.
            builder.HasOne(b => b.Country).WithMany(b => b.Cities).HasForeignKey(b => b.CountryCode);


        }
    }
}
