/*
 * Maps PrivilegeGroupUserDetail rows, each pairing a privilege group with a user code, to their
 * table in the archive schema.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class PrivilegeGroupUserDetailConfig : IEntityTypeConfiguration<PrivilegeGroupUserDetail>
    {
        public void Configure(EntityTypeBuilder<PrivilegeGroupUserDetail> builder)
        {
            builder.ToTable("PrivilegeGroupUserDetails", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.PrivilegeGroupDetailUserCode);

            builder.Property(e => e.PrivilegeGroupCode).IsRequired();
            // Only PrivilegeGroupCode gets a foreign key below. UserCode stays a required plain
            // column with no declared relationship.
            builder.Property(e => e.UserCode).IsRequired();

            builder.HasOne(d => d.PrivilegeGroup)
                .WithMany(r => r.PrivilegeGroupUserDetails)
                .HasForeignKey(d => d.PrivilegeGroupCode)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
