namespace Solritix.Api
{
    #region CorNode
    /// <summary>
    /// The three names are fixed in the constructor and exposed through getters; the amounts of a
    /// schedule row (hjys, jxsejebqd, jxsshuiebqyd) are set afterwards.
    /// </summary>
    class CorNode
    {
        private string _xh;
        private string _mc;
        private string _mc2;
        /// <summary>
        /// mc2 defaults to an empty string, so a two-argument call gives MC2 an empty string rather
        /// than null.
        /// </summary>
        public CorNode(string xh,string mc, string mc2 = "")
        {
            _xh = xh;
            _mc = mc;
            _mc2 = mc2;
        }
        public string xh
        {
            get
            {
                return _xh;
            }
        }
        public string MC
        {
            get
            {
                return _mc;
            }
        }
        public string hjys { get; set; }
        public string jxsejebqd { get; set; }
        public string jxsshuiebqyd { get; set; }
        public string MC2
        {
            get
            {
                return _mc2;
            }
        }
    }
    #endregion

    #region CodeNameCodeEntry
    /// <summary>
    /// Like CorNode, but the third value BM must always be supplied; XH, MC and BM are fixed at
    /// construction. A relief-code entry also carries its number, code and detail type.
    /// </summary>
    class CodeNameCodeEntry
    {
        private string _xh;
        private string _mc;
        private string _bm;

        public CodeNameCodeEntry(string xh, string mc, string bm)
        {
            _xh = xh;
            _mc = mc;
            _bm = bm;
        }
        public string XH
        {
            get
            {
                return _xh;
            }
        }
        public string MC
        {
            get
            {
                return _mc;
            }
        }
        public string BM
        {
            get
            {
                return _bm;
            }
        }
        public int xh { get; set; }
        public string dm { get; set; }
        public string mxsxlx_dm { get; set; }
        public string mxsxlx_mc { get; set; }
        public string szsmdm { get; set; }
    }
    #endregion
}
