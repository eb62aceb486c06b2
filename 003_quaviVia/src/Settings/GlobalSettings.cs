namespace quaviVia.Settings
{
    /// <summary>
    /// Build-wide constants. Credentials and licence keys are not part of the source: they stay empty,
    /// or name the account of the stand-in (stubs/) that serves here.
    /// </summary>
    public static class GlobalSettings
    {
        /// <summary>A base station keeps its data folders apart (PathSettingsExt.DataFolder).</summary>
        public const bool C_IS_BASE_STATION = false;

        public const string C_BRIVEDOR_VERSION_PLAYER = "2.2";

        public const string C_SQL_DB_NAME = "brivedor";
        public const string C_SQL_PASSWORD = "";

        /// <summary>The lens focus snapshots' S3 account: the S3 stand-in's (stubs/S3), which checks no key.</summary>
        public const string C_AMAZON_ACCESS_KEY_ID = "factory";
        public const string C_AMAZON_SECRET_ACCESS_KEY_ID = "factory";

        public const string C_CHILKAT_UNLOCK_FTP = "";

        /// <summary>The admin-center database; the Settings screen changes it.</summary>
        public const string C_DEFAULT_MYSQL_HOST = "localhost";
        public const int C_DEFAULT_MYSQL_PORT = 3306;
        public const string C_DEFAULT_MYSQL_USER = "factory";
        public const string C_DEFAULT_MYSQL_PASSWORD = "factory";
        public const string C_DEFAULT_MYSQL_DATABASE = "admincenter";
    }
}
