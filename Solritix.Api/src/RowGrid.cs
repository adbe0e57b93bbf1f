/*
 * Holds a list of GridModel rows, exposed through a property that reads and replaces one field.
 */
namespace Solritix.Api
{
    public class RowGrid
    {
        private System.Collections.Generic.List<GridModel> rows;

        public System.Collections.Generic.List<GridModel> Rows
        {
            get { return rows; }
            set { rows = value; }
        }

        /// <summary>
        /// Leaves rows null until Rows is assigned.
        /// </summary>
        public RowGrid()
        {
        }
    }
}
