using System.Collections.Generic;
using IncomeTaxFormTwoRow = Solritix.Api.FixedAssetDepreciationRow; // the current form two is the accelerated depreciation schedule

namespace Solritix.Api
{
    /// <summary>
    /// Wraps the rows of the current version of form two. Rows stays null until assigned.
    /// </summary>
    public class IncomeTaxFormTwoGrid
    {
        private List<IncomeTaxFormTwoRow> _rows;
        public List<IncomeTaxFormTwoRow> Rows
        {
            get { return this._rows; }
            set { this._rows = value; }
        }
    }
}
