/*
 * Checks that starting the account domain-shared module registers its localization setup: the
 * account resource defaults to English, builds on the framework resource and reads JSON from one
 * virtual path. It also checks that exactly one embedded file set carries the English account file
 * and that the account error-code namespace maps to the account resource. A second test checks
 * that SMS and Voice are the only phone delivery channels.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using ValdeRa.ZalnoLor.Account.Localization;
using ValdeRa.ZalnoLor.UI.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace ValdeRa.ZalnoLor.Account.Tests
{
    public class ZalnoLorAccountDomainSharedModuleTests
    {
        [Fact]
        public void Module_Configures_Account_Resource_On_Framework_Resource()
        {
            using var application = AbpApplicationFactory.Create<ZalnoLorAccountDomainSharedModule>();
            application.Initialize();
            // Resolves each options object through IOptions<T>, so reads see what the modules
            // configured.
            T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

            var resources = Options<AbpLocalizationOptions>().Resources;
            // Only the framework resource's presence is checked.
            Assert.True(resources.ContainsKey(typeof(ZalnoLorFrameworkResource)));
            var account = resources[typeof(ZalnoLorAccountResource)];
            Assert.Equal("en", account.DefaultCultureName);
            Assert.Equal(new[] { typeof(ZalnoLorFrameworkResource) }, account.BaseTypes);
            Assert.Equal(new[] { "/Localization/Account" }, account.VirtualJsonPaths);

            // Fails if any module besides this one embeds an assembly.
            var fileSet = Assert.Single(Options<AbpVirtualFileSystemOptions>().FileSets);
            // The file set is an assembly here, so the check searches its manifest resource names.
            Assert.Contains(fileSet.GetManifestResourceNames(), name => name.EndsWith("Localization.Account.en.json"));

            var mappings = Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings;
            Assert.Equal(typeof(ZalnoLorAccountResource), mappings["ValdeRa.ZalnoLor.Account"]);
        }

        [Theory]
        [InlineData(VerificationDeliveryChannel.Email, false)]
        [InlineData(VerificationDeliveryChannel.Sms, true)]
        [InlineData(VerificationDeliveryChannel.Voice, true)]
        public void IsPhoneChannel_Is_True_For_Sms_And_Voice_Only(VerificationDeliveryChannel channel, bool expected)
        {
            Assert.Equal(expected, channel.IsPhoneChannel());
        }
    }
}
