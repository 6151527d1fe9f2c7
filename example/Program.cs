/*
 * Program derives from MarshalByRefObject because CreateApplicationHost returns it as a proxy into
 * the new ASP.NET application domain, so Get runs there while Main runs in the launching domain.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Mono.Data.Sqlite;

namespace Example
{
    // Makes the example's database, then hosts ASP.NET in this process and prints the HTML of
    // Default.aspx for the query string given on the command line.
    public class Program : MarshalByRefObject
    {
        public static void Main(string[] args)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string database = Path.Combine(bin, "Example.db");
            // Deleting first, which does nothing when the file is absent, makes each run start
            // from an empty database.
            File.Delete(database);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(bin, "Schema.sql")) + File.ReadAllText(Path.Combine(bin, "Data.sql"));
                    command.ExecuteNonQuery();
                }
            }
            // The application root is the parent of bin: "/app/bin/" is trimmed to "/app/bin",
            // whose directory name is "/app".
            Program host = (Program)ApplicationHost.CreateApplicationHost(typeof(Program), "/", Path.GetDirectoryName(bin.TrimEnd('/')));
            Console.Write(host.Get(args.Length > 0 ? args[0] : ""));
        }

        public string Get(string query)
        {
            StringWriter html = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest("Default.aspx", query, html));
            return html.ToString();
        }
    }
}
