using System.Data.Common;

namespace Nop.Plugin.MinoVia.AjaxFilter.Data
{
    /// <summary>
    /// Object context over the store's database connection; install() creates the plug-in's tables.
    /// </summary>
    public class AjaxFilterObjectContext
    {
        private DbConnection _connection;

        public AjaxFilterObjectContext(DbConnection connection)
        {
            _connection = connection;
        }

        public void install()
        {
            _connection.Open();
            // The connection is closed even when CREATE fails, so a later Install on the same
            // context can open it again.
            try
            {
                DbCommand command = _connection.CreateCommand();
                // There is no IF NOT EXISTS here, so an existing table makes the command throw.
                command.CommandText =
                    "CREATE TABLE AttributeFilterGroup (Id int PRIMARY KEY, Name varchar(400), IsMain boolean NOT NULL);" +
                    "CREATE TABLE SpecificationFilterGroup (Id int PRIMARY KEY, Name varchar(400), IsMain boolean NOT NULL, DisplayOrder int NOT NULL);";
                command.ExecuteNonQuery();
            }
            finally
            {
                _connection.Close();
            }
        }
    }
}
