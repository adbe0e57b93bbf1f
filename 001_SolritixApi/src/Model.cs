namespace Solritix.Api
{
    #region CorNode
    /// <summary>
    /// An immutable value type: fields are set only in the constructor and exposed through getters.
    /// </summary>
    struct CorNode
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
    /// Like CorNode, but the third value BM must always be supplied; every field is fixed at
    /// construction.
    /// </summary>
    struct CodeNameCodeEntry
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
    }
    #endregion
}
