/*
 * Builds archive folder paths from the static ErpPhysicalPath and the branch folder name, and
 * picks the UI language from the current culture. ErpPhysicalPath must be set, and
 * ConnectionManager.Branch loaded, before any folder path is read.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Globalization;
using SharedKernel.Global;

namespace DAL.Archive.ApplicationContext
{
    public class AppConfiguration
    {
        public static string ErpPhysicalPath;
        public AppConfiguration()
        {
            // Copies the current async flow's branch connection string once, at construction;
            // later changes in ConnectionManager do not reach this instance.
            sqlConnectionString = ConnectionManager.BranchConnectionString;
        }
        /// <summary>
        /// Only the ar-EG culture, in any letter case, gives Arabic; ar-SA or plain ar gives
        /// English.
        /// </summary>
        public static Languages CurrentLanguage => (CultureInfo.CurrentCulture.Name.ToLower() == "ar-eg") ? Languages.Arabic : Languages.English;
        public string sqlConnectionString { get; set; }

        public static string DcRootFolder
        {
            get
            {
                return ErpPhysicalPath + "/_DC";
            }
        }

        public static string DCenterFolderName => ConnectionManager.Branch.DCenterFolderName;

        public static string BranchFolder
        {
            get
            {
                return DcRootFolder + "/" + DCenterFolderName;
            }
        }
        public static string BranchPrivaLorFolder
        {
            get
            {
                return BranchFolder + "/Archive/PrivaLor/";
            }
        }

        public static string TempArchiveFolder
        {
            get
            {
                return BranchFolder + "/TempArchive/";
            }
        }

    }
}
