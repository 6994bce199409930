namespace App.Text
{
    /// <summary>
    /// Stand-in for the product's hidden string table: each entry returns its own name, so no
    /// URL, message, format or user-agent of the product is written here.
    /// </summary>
    public static class StringTable
    {
        public static string GetString001() { return nameof(GetString001); }
        public static string GetString002() { return nameof(GetString002); }
        public static string GetString003() { return nameof(GetString003); }
        public static string GetString004() { return nameof(GetString004); }
        public static string GetString005() { return nameof(GetString005); }
        public static string GetString062() { return nameof(GetString062); }
        public static string GetString063() { return nameof(GetString063); }
        public static string GetString064() { return nameof(GetString064); }
        public static string GetString386() { return nameof(GetString386); }
        public static string GetString387() { return nameof(GetString387); }
        public static string GetString388() { return nameof(GetString388); }
        public static string GetString389() { return nameof(GetString389); }
        public static string GetString390() { return nameof(GetString390); }
        public static string GetString391() { return nameof(GetString391); }
        public static string GetString392() { return nameof(GetString392); }
    }
}
