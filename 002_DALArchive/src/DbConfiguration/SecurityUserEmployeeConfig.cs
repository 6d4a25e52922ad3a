/*
 * Maps SecurityUserEmployee to the SecurityUserEmployee table with SecurityUserEmployeeCode as the
 * key; every other column follows EF conventions.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Archive.DbConfiguration
{
    public class SecurityUserEmployeeConfig : IEntityTypeConfiguration<SecurityUserEmployee>
    {
        public void Configure(EntityTypeBuilder<SecurityUserEmployee> builder)
        {
            builder.HasKey(e => e.SecurityUserEmployeeCode);
            builder.ToTable("SecurityUserEmployee");
        }
    }

}
