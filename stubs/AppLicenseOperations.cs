// STAND-IN: the maker's licence check cannot be had here. This stand-in refuses every key, so
// the program always runs in trial mode; it makes and accepts no key.
namespace GarmeDor.FastWhoIs
{
    public class AppLicenseOperations : AppGeneralOperations
    {
        public bool CheckLicense(string licenseKey)
        {
            error = new AppError(AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE,
                AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
                AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
                AppDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);
            return false;
        }

        // Read and write steps of the licence file: the text is handed back unchanged.
        public string CheckLicenseExtendedR(string licenseData)
        {
            return licenseData;
        }

        public string CheckLicenseExtendedW(string licenseData)
        {
            return licenseData;
        }
    }
}
