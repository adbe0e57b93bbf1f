using System.Data.SQLite;
using BroadGoalBase.Infrastructure.ORM;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application.Repository
{
    /// <summary>The user's region (area code and name) in the local database, table m_AreaSet.</summary>
    public class PlatformAllAreaRepository
    {
        private readonly DataContext context;

        public PlatformAllAreaRepository(DataContext context)
        {
            this.context = context;
        }

        /// <summary>Stores the chosen area code and name in place of the earlier ones.</summary>
        public void UpdModelCode(string code, string name)
        {
            new DbHelperSQLite().ExecuteSql(
                "CREATE TABLE IF NOT EXISTS m_AreaSet (id TEXT PRIMARY KEY, code TEXT, name TEXT);" +
                "INSERT OR REPLACE INTO m_AreaSet (id, code, name) VALUES ('current', @code, @name)",
                new SQLiteParameter("@code", code), new SQLiteParameter("@name", name));
        }
    }
}
