namespace GarmeDor.FastWhoIs
{
    /// <summary>
    /// One search pattern of the web domains window: a user regex, or a wizard pattern built from
    /// a domain count and an extension. Public fields and setters let XmlSerializer save it.
    /// </summary>
    public class AppWebSearchPattern
    {
        public AppDefs.SEARCH_PATTERN_TYPE PatternType { get; set; }
        public AppDefs.EXTENSION_TYPE ExtensionType { get; set; }
        public int DomainCount { get; set; }
        public int ExtensionCount { get; set; }
        public string SpecificExtension { get; set; }
        public string PatternResult { get; set; }
        public string PreviewResult { get; set; }
    }
}
