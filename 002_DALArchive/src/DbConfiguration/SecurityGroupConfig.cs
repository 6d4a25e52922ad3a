/*
 * Maps SecurityGroup to its table in the DboSchema schema, with SecurityGroupCode as key and
 * required English and Arabic names, each limited by the shared Length100 constant.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class SecurityGroupConfig : IEntityTypeConfiguration<SecurityGroup>
    {
        public void Configure(EntityTypeBuilder<SecurityGroup> builder)
        {
            builder.ToTable("SecurityGroup", DatabaseSettingsFields.DboSchema);
            builder.HasKey(c => c.SecurityGroupCode);
            builder.Property(c => c.Name).IsRequired().HasMaxLength(PropertiesLengthFields.Length100);
            builder.Property(c => c.Arabic_Name).IsRequired().HasMaxLength(PropertiesLengthFields.Length100);
        }
    }
}
