using ValdeRa.ZalnoLor.UI.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace ValdeRa.ZalnoLor.UI
{
    /// <summary>
    /// Registers the framework resource that other modules name as their base type.
    /// </summary>
    public class ZalnoLorUiDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources.Add<ZalnoLorFrameworkResource>("en");
            });
        }
    }
}
