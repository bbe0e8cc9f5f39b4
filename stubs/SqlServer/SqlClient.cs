// Stand-in for SQL Server, which can't run here. MyDAL keeps `new SqlConnection(ConnStr)`; these
// two classes take the same connection string and SQL to a local MariaDB through MySqlConnector.
// The one T-SQL form in the given SQL that MariaDB lacks, "select top N ...", becomes
// "select ... limit N".
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    internal class SqlConnection : DbConnection
    {
        private readonly MySqlConnection inner;

        public SqlConnection(string connectionString)
        {
            inner = new MySqlConnection(connectionString);
        }

        public override string ConnectionString { get { return inner.ConnectionString; } set { inner.ConnectionString = value; } }
        public override string Database { get { return inner.Database; } }
        public override string DataSource { get { return inner.DataSource; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }

        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        public override void Open() { inner.Open(); }
        public override void Close() { inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand(inner.CreateCommand());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    internal class SqlCommand : DbCommand
    {
        /// <summary>
        /// Matches only when the whole text starts with "select top N"; a TOP inside a subquery or
        /// later statement is left as it is.
        /// </summary>
        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly MySqlCommand inner;

        public SqlCommand(MySqlCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText
        {
            get { return inner.CommandText; }
            set
            {
                Match m = Top.Match(value ?? string.Empty);
                // Example: "select top 1 * from t order by id desc" becomes "select * from t order
                // by id desc limit 1", since the rest of the text is kept whole before the limit
                // is appended.
                inner.CommandText = m.Success ? "select " + m.Groups[2].Value + " limit " + m.Groups[1].Value : value;
            }
        }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return inner.Connection; } set { inner.Connection = (MySqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (MySqlTransaction)value; } }

        public override void Cancel() { inner.Cancel(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
