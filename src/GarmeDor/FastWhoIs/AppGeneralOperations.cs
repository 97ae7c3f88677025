using System;
using System.Drawing;

namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// Base of the operation classes: holds the last error of the instance and the small helpers
    /// that several windows share.
    /// </summary>
    public class AppGeneralOperations
    {
        // Starts clean, so callers can read error.ErrorNumber before anything failed.
        public AppError error = new AppError();

        public AppGeneralOperations()
        {
        }

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// Reads back a colour saved as "R, G, B", for example "255, 255, 255".
        /// </summary>
        public static Color FromArgBAsString(string rgb)
        {
            string[] parts = rgb.Split(AppDefs.COMMA);
            return Color.FromArgb(Convert.ToInt32(parts[0].Trim()), Convert.ToInt32(parts[1].Trim()),
                Convert.ToInt32(parts[2].Trim()));
        }

        public static bool IsInt(string text)
        {
            int value;
            return Int32.TryParse(text, out value);
        }

        /// <summary>
        /// Removes a leading "http://www.", "http://" or "www." in any case, so "HTTP://WWW.x.com"
        /// gives "x.com".
        /// </summary>
        public static string StripHTTPAndWWWFromDomainName(string domainName)
        {
            foreach (string prefix in new string[] { AppDefs.HTTP_WWW_STRING, AppDefs.HTTP_STRING, AppDefs.WWW_STRING })
            {
                if (domainName.ToUpper().StartsWith(prefix))
                {
                    return domainName.Substring(prefix.Length);
                }
            }
            return domainName;
        }
    }
}
