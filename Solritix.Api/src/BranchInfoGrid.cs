/*
 * Holds a list of BranchInfoGridItem rows. The list starts null, and the property hands out and
 * replaces that same list instance.
 */
namespace Solritix.Api
{
    using System.Collections.Generic;

    public class BranchInfoGrid
    {
        private List<BranchInfoGridItem> branchInfoItems;

        public BranchInfoGrid()
        {
        }

        public List<BranchInfoGridItem> BranchInfoItems
        {
            get => 
                this.branchInfoItems;
            set => 
                this.branchInfoItems = value;
        }
    }
}
