using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using Entities;
using Mono.Data.Sqlite;
using NBear.Data;

namespace Example
{
    // Default.aspx: one page of the users, with their relations, and a pager.
    public class DefaultPage : Page
    {
        private const int PageSize = 2;
        protected ValreNex.PageControl Pager;
        protected User[] Users;
        private SqliteConnection connection;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The connection stays open until the page unloads, as the relations load while it renders.
            connection = new SqliteConnection("Data Source=" + Path.Combine(HttpRuntime.BinDirectory, "Example.db"));
            connection.Open();
            User[] users = new Gateway(connection).FindArray<User>();
            int page;
            if (!int.TryParse(Request.QueryString["page"], out page) || page < 1)
            {
                page = 1;
            }
            Users = users.Skip((page - 1) * PageSize).Take(PageSize).ToArray();
            Pager.Bind(page, PageSize, users.Length, "", "page");
        }

        protected override void OnUnload(EventArgs e)
        {
            connection.Dispose();
            base.OnUnload(e);
        }
    }
}
