namespace Solritix.Api
{
    /// <summary>
    /// Holds the form table's rows; callers read and replace the whole list through Rows, and no
    /// copy is made, so edits through either reference are shared.
    /// </summary>
    public class RowGrid
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<GridModel> rows;

        public System.Collections.Generic.List<GridModel> Rows
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return rows; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { rows = value; }
        }

        /// <summary>
        /// The constructor leaves rows null, so Rows returns null until a list is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RowGrid()
        {
        }
    }
}
