/*
 * Configures the account module with embedded virtual files, an English localization resource
 * built on the framework resource, and a mapping from error codes to localized messages.
 */
using ValdeRa.ZalnoLor.Account.Localization;
using ValdeRa.ZalnoLor.UI;
using ValdeRa.ZalnoLor.UI.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace ValdeRa.ZalnoLor.Account
{
    [DependsOn(typeof(ZalnoLorUiDomainSharedModule))]
    public class ZalnoLorAccountDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Makes this assembly's embedded files, including the /Localization/Account JSON
                // read below, visible in the virtual file system.
                options.FileSets.AddEmbedded<ZalnoLorAccountDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the default culture, and keys missing here fall back to the framework
                // resource.
                options.Resources
                    .Add<ZalnoLorAccountResource>("en")
                    .AddBaseTypes(typeof(ZalnoLorFrameworkResource))
                    .AddVirtualJson("/Localization/Account");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes prefixed with this namespace are translated using the account
                // resource.
                options.MapCodeNamespace("ValdeRa.ZalnoLor.Account", typeof(ZalnoLorAccountResource));
            });
        }
    }
}
