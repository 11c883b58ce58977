/*
 * Lists the ways a verification can be delivered, and classifies SMS and voice as phone channels.
 */
namespace ValdeRa.ZalnoLor.Account
{
    public enum VerificationDeliveryChannel
    {
        Email = 0,
        Sms = 1,
        Voice = 2
    }

    public static class VerificationDeliveryChannelExtensions
    {
        public static bool IsPhoneChannel(this VerificationDeliveryChannel channel)
        {
            // Email and any undefined cast value return false.
            return channel == VerificationDeliveryChannel.Sms || channel == VerificationDeliveryChannel.Voice;
        }
    }
}
