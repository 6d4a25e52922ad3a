/*
 * Configures two related archive entities in the ArchivecompanySchema schema: files attached to
 * project documents, and requests made against a project document. A file row points both to its
 * project document and to the request document it is linked to, and each request points to its
 * project document, so a file reaches a project document by two paths. All three links use
 * Restrict, so no delete cascades through them.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Archive;

namespace DAL.Archive.DbConfiguration
{
    public class ProjectDocumentFileConfig : IEntityTypeConfiguration<ProjectDocumentFile>
    {
        public void Configure(EntityTypeBuilder<ProjectDocumentFile> builder)
        {
            builder.ToTable("ProjectDocumentFiles", DatabaseSettingsFields.ArchivecompanySchema);
            builder.HasKey(c => c.ProjectDocumentFileCode);
            builder.Property(c => c.ProjectDocumentFileCode).IsRequired();
            builder.Property(c => c.FileName).IsRequired().HasMaxLength(50);
            builder.Property(c => c.FileDescription).IsRequired(false).HasMaxLength(150);
            // When IsActive is false, its CLR default, EF Core leaves it out of the insert and the
            // database default of false fills it, so new files start inactive unless set to true.
            builder.Property(c => c.IsActive).IsRequired().HasDefaultValue(false);
            builder.HasOne(d => d.ProjectDocument).WithMany(r => r.ProjectDocumentFiles).HasForeignKey(d => d.ProjectDocumentCode).OnDelete(DeleteBehavior.Restrict);
            builder.HasOne(d => d.RequestDocument).WithMany(r => r.ProjectDocumentFiles).HasForeignKey(d => d.RequestDocumentCode).OnDelete(DeleteBehavior.Restrict);
        }
    }

    
    /// <summary>
    /// RequestDocument holds request, approval, upload and upload-approval dates, each stored with
    /// the shared SQL date-time type; only RequestDate is marked required here.
    /// </summary>
    public class RequestDocumentConfig : IEntityTypeConfiguration<RequestDocument>
    {
        public void Configure(EntityTypeBuilder<RequestDocument> builder)
        {
            builder.ToTable("RequestDocuments", DatabaseSettingsFields.ArchivecompanySchema);

            builder.HasKey(c => c.RequestDocumentCode);
            builder.Property(c => c.ProjectDocumentCode).IsRequired();
            builder.Property(c => c.UserCode).IsRequired();
            builder.Property(c => c.RequestDate).IsRequired().HasColumnType(SharedKernel.Global.PropertiesDataTypeSQL.DataTypeDateTime);            
            builder.Property(c => c.RequestStatus).IsRequired();
            builder.Property(c => c.ApproveRequestDate).HasColumnType(SharedKernel.Global.PropertiesDataTypeSQL.DataTypeDateTime);
            builder.Property(c => c.UploadeDate).HasColumnType(SharedKernel.Global.PropertiesDataTypeSQL.DataTypeDateTime);
            builder.Property(c => c.ApproveUploadeDate).HasColumnType(SharedKernel.Global.PropertiesDataTypeSQL.DataTypeDateTime);
            builder.Property(c => c.SendToManager).IsRequired();
            builder.HasOne(d => d.ProjectDocument).WithMany(r => r.RequestDocuments).HasForeignKey(d => d.ProjectDocumentCode).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
