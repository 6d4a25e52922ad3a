/*
 * Maps SecurityUser to the SecurityUser table. It sets the key constraint name, a unique index on
 * UserName, required columns with their maximum lengths, and database-side defaults for
 * IsFirstLogin, Lang and Skin.
 */
using DAL.Archive.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DAL.Archive.DbConfiguration
{
    public class SecurityUserConfig : IEntityTypeConfiguration<SecurityUser>
    {
        public void Configure(EntityTypeBuilder<SecurityUser> builder)
        {
            // The key constraint is named PK_SecurityUsers while the table is SecurityUser; both
            // names must match the database.
            builder.HasKey(e => e.SecurityUserCode)
                    .HasName("PK_SecurityUsers");

            builder.ToTable("SecurityUser");

            // Where this index exists in the database, a second row with the same UserName fails
            // there on save.
            builder.HasIndex(e => e.UserName, "UC_UserName")
                    .IsUnique();

            builder.Property(e => e.Arabic_Name)
              .IsRequired()
              .HasMaxLength(150);

            builder.Property(e => e.Email).HasMaxLength(250);

            // The defaults are SQL expressions, which the database fills in when an insert leaves
            // the column out.
            builder.Property(e => e.IsFirstLogin)
            .IsRequired()
              .HasDefaultValueSql("((1))");

            builder.Property(e => e.Lang)
                .IsRequired()
                  .HasMaxLength(10)
                  .HasDefaultValueSql("(N'ar')");

            builder.Property(e => e.Name)
                 .IsRequired()
                 .HasMaxLength(150);

            builder.Property(e => e.Password)
                .IsRequired()
                .HasMaxLength(250);

            // Stored as non-Unicode text.
            builder.Property(e => e.SignaturePhoto).IsUnicode(false);

            builder.Property(e => e.Skin)
                  .IsRequired()
                  .HasMaxLength(10)
                  .HasDefaultValueSql("(N'skin-2')");

            builder.Property(e => e.UserName).IsRequired().HasMaxLength(30);
        }

    }
}
