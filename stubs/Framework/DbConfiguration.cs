// Stand-in for the maker's framework (SharedKernel.DAL.DbConfiguration), written from its callers in this repository;
// keys, column types and lengths follow the migrations' model designers.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global.Entities;

namespace SharedKernel.DAL.DbConfiguration
{
    public class SecurityUserConfig : IEntityTypeConfiguration<SecurityUser>
    {
        public void Configure(EntityTypeBuilder<SecurityUser> builder)
        {
            builder.HasKey(e => e.SecurityUserCode);
            builder.Property(e => e.SecurityUserCode).ValueGeneratedOnAdd();
        }
    }

    public class SystemMenuConfig : IEntityTypeConfiguration<SystemMenu>
    {
        public void Configure(EntityTypeBuilder<SystemMenu> builder)
        {
            builder.HasKey(e => e.SystemMenuCode);
            builder.Property(e => e.SystemMenuCode).ValueGeneratedOnAdd();
            builder.Property(e => e.Name).IsRequired().HasMaxLength(150);
            builder.Property(e => e.Arabic_Name).IsRequired().HasMaxLength(150);
        }
    }

    public class HRStatusConfig : IEntityTypeConfiguration<HRStatus>
    {
        public void Configure(EntityTypeBuilder<HRStatus> builder)
        {
            builder.HasKey(e => e.HRStatusCode);
            builder.Property(e => e.HRStatusCode).ValueGeneratedNever();
        }
    }

    public class ConfigParameterConfig : IEntityTypeConfiguration<ConfigParameter>
    {
        public void Configure(EntityTypeBuilder<ConfigParameter> builder)
        {
            builder.HasKey(e => e.ConfigKey);
        }
    }

    public class AppModuleConfig : IEntityTypeConfiguration<AppModule>
    {
        public void Configure(EntityTypeBuilder<AppModule> builder)
        {
            builder.HasKey(e => e.AppModuleCode);
            builder.Property(e => e.AppModuleCode).ValueGeneratedNever();
        }
    }
}
