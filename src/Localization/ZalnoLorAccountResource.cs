/*
 * Empty class that serves as the key for the account localization resource.
 */
using Volo.Abp.Localization;

namespace ValdeRa.ZalnoLor.Account.Localization
{
    [LocalizationResourceName("ZalnoLorAccount")]
    public class ZalnoLorAccountResource
    {
    }
}
