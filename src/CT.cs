/*
 * Holds the English texts that the settings dialog reads for its title, labels and reset button.
 * Each property starts at a default and can be reassigned at run time. The tests expect the dialog
 * title to read Options and its seconds labels to read Seconds, both straight from these defaults.
 */
namespace Obsalin
{
    /// <summary>The texts that the forms show; BaseConfig&lt;CT&gt;.Current serves them.</summary>
    public class CT
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "List";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Detail";
        public string Seconds { get; set; } = "Seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs, one a line";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = "Phone initials";
    }
}
