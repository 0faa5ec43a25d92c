namespace Demo
{
    /// <summary>
    /// A ranked route: Speed is the ping time in ms (negative when the host did not answer), and
    /// Type with Level picks the quality image.
    /// </summary>
    public class Domain
    {
        public string DomainUrl { get; set; }
        public long Speed { get; set; }
        public string Type { get; set; }
        public int Level { get; set; }
    }

    /// <summary>
    /// One entry of the spare-address list served as JSON. Only entries with Status true are
    /// pinged.
    /// </summary>
    public class ApiSpareDomain
    {
        public string DomainUrl { get; set; }
        public bool Status { get; set; }
        public string Remark { get; set; }
    }
}
