/*
 * Lazily opens one shared SQLite in-memory connection and runs SQL text on it, returning the rows
 * as a DataTable.
 */
using System.Data.SQLite;
using System.Data;

namespace FentaZa.Taobao.ShopAnalytic
{
    class InMemoryDatabase
    {
        private static SQLiteConnection _conn;

        public static SQLiteConnection Connection
        {
            get
            {
                // An in-memory database lives only while its connection stays open, so reusing
                // this connection keeps earlier tables visible to later queries.
                if (_conn == null)
                {
                    _conn = new SQLiteConnection("Data Source=:memory:");
                    _conn.Open();
                }
                return _conn;
            }
        }

        public static DataTable GetResult(string sql)
        {
            SQLiteCommand cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);

            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }
}
