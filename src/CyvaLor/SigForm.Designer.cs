namespace CyvaLor
{
    partial class SigForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public static class Globals
        {
            public static string btFooter = "";
            public static string btTitle = "";
            public static string btVersion = "";
            public static int MainMode = 1; //0 - standart, 1- utility
            public static bool lAdminMode = false;

            public static int SavedUserCertLp = 1;
            public static string SavedUserCertNo = "";
            public static string DefUserCertNo = "";

            public static string FileToSign = "";
            public static string FileSigned = "";
            public static int SignMethod = 1; //1- 256, 2 - 1
            public static int SignFormat = 1; //1- XadesBES, 2- XML-DSIg
            public static bool WybranoCert = false;
            public static bool Podpisano = false;
            public static string UsedUserCert="";

            public static string SavedUserCertFriendlyName = "";
            public static bool SavedUserCertValid = false;
            public static bool SavedUserCertHasPrivateKey = false;
            public static string SavedUserCertThumbPrint = "";
        }
    }
}
