namespace O.BizControl.Fax
{
    /// <summary>
    /// Where the documents to fax go: DocPath\Fax\&lt;business date&gt;; empty for the client's config path.
    /// </summary>
    public class FaxTaskConfig
    {
        public string DocPath { get; set; }
    }
}
