using Volo.Abp.Localization;

namespace ValdeRa.ZalnoLor.UI.Localization
{
    /// <summary>
    /// The framework resource that other resources take as their base.
    /// </summary>
    [LocalizationResourceName("ZalnoLorFramework")]
    public class ZalnoLorFrameworkResource
    {
    }
}
