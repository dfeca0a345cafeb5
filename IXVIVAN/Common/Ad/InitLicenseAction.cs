namespace IXVIVAN.Common.Ad
{
    /// <summary>
    /// The licence ping sent once at start-up.
    /// </summary>
    public class InitLicenseAction : LicenseAction
    {
        public InitLicenseAction(string url)
            : base(url)
        {
        }
    }
}
