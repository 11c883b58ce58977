namespace ValdeRa.ZalnoLor.Account
{
    /// <summary>
    /// Input DTO for captcha data
    /// </summary>
    public class CaptchaInputDto
    {
        /// <summary>
        /// All three values are nullable, so an empty or missing captcha arrives as nulls, not
        /// empty strings.
        /// </summary>
        public string? CaptchaChallengeId { get; set; }
        public string? CaptchaAnswer { get; set; }
        public string? CaptchaToken { get; set; }
    }
}
