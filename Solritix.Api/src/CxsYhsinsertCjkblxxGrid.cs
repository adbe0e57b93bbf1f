/*
 * Wraps a list of CxsYhsinsertCjkblxxGridlb items under the JSON key insertCjkblxxGridlb.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    public class CxsYhsinsertCjkblxxGrid
    {
        public List<CxsYhsinsertCjkblxxGridlb> insertCjkblxxGridlb { get; set; }
    }
}
