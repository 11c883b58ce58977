/*
 * Lists the reasons a verification is requested, each with a fixed numeric value.
 */
namespace ValdeRa.ZalnoLor.Account
{
    public enum VerificationPurpose
    {
        OtpLogin = 0,
        OtpRegistration = 1,
        TwoFactorCode = 2,
        EmailConfirmation = 3,
        PasswordReset = 4
    }
}
