/*
 * Maps the PrivilegeGroup entity to its table in the archive schema. It ties each group to one
 * security group and keeps the owned audit fields as columns of the same table, named and made
 * nullable in the same way as in the other configurations here.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;
using SharedKernel.Global;
using SharedKernel.Global.Entities;

namespace DAL.Archive.DbConfiguration
{
    public class PrivilegeGroupConfig : IEntityTypeConfiguration<PrivilegeGroup>
    {
        public void Configure(EntityTypeBuilder<PrivilegeGroup> builder)
        {
            builder.ToTable("PrivilegeGroups", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.PrivilegeGroupCode);

            // EntityCode is only a required column here; no relationship is declared for it, so
            // the database checks no reference from it.
            builder.Property(e => e.EntityCode).IsRequired();
            builder.Property(e => e.SecurityGroupCode).IsRequired();

            // A security group cannot be deleted while any privilege group still points at it,
            // because this foreign key restricts rather than cascades.
            builder.HasOne(d => d.SecurityGroup)
                .WithMany(r => r.PrivilegeGroups)
                .HasForeignKey(d => d.SecurityGroupCode)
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
