/*
 * Checks the entity classes and the NBear replacement against an in-memory SQLite database. xUnit
 * builds a new EntityTests for each test, so the constructor runs the schema and inserts the rows
 * afresh every time. Dispose closes the connection, which discards that database. Most tests read
 * entities through a Gateway on this connection, then check relations, positional filling,
 * equality, condition columns, change notifications or lazy loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Entities;
using Mono.Data.Sqlite;
using NBear.Data;
using Xunit;

namespace BackEnd.Tests
{
    public class EntityTests : IDisposable
    {
        /// <summary>
        /// A :memory: database belongs to the one connection that opened it, so every helper here
        /// goes through this field.
        /// </summary>
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");

        // A database from Schema.sql with two users, three goods, their links, sell records and
        // messages.
        public EntityTests()
        {
            connection.Open();
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
            // User and SellRecord rows name their columns and leave the rest to the schema; the
            // other tables take every value in column order.
            Execute("INSERT INTO [User] ([ID], [UserName]) VALUES (@p0, @p1)", 1, "alice");
            Execute("INSERT INTO [User] ([ID], [UserName]) VALUES (@p0, @p1)", 2, "bob");
            foreach (int goods in new[] { 10, 11, 12 })
            {
                Execute("INSERT INTO [Goods] VALUES (@p0)", goods);
            }
            // User 1 links goods 10 and 11, and user 2 links goods 12: these are the rows behind
            // BuyGoods.
            Execute("INSERT INTO [UserGoods] VALUES (@p0, @p1)", 1, 10);
            Execute("INSERT INTO [UserGoods] VALUES (@p0, @p1)", 1, 11);
            Execute("INSERT INTO [UserGoods] VALUES (@p0, @p1)", 2, 12);
            // Records 100 and 102 belong to user 1 and 101 to user 2, which is what
            // RelationsGiveOnlyTheirOwnRows expects.
            Execute("INSERT INTO [SellRecord] ([ID], [State], [Owner_ID], [Products_ID]) VALUES (@p0, @p1, @p2, @p3)", 100, "sold", 1, 10);
            Execute("INSERT INTO [SellRecord] ([ID], [State], [Owner_ID], [Products_ID]) VALUES (@p0, @p1, @p2, @p3)", 101, "open", 2, 12);
            Execute("INSERT INTO [SellRecord] ([ID], [State], [Owner_ID], [Products_ID]) VALUES (@p0, @p1, @p2, @p3)", 102, "open", 1, 11);
            // Message 1000 points at goods 10 and user 1, and message 1001 at goods 12 and user 2.
            Execute("INSERT INTO [Message] VALUES (@p0, @p1, @p2, @p3, @p4)", 1000, "hi", new DateTime(2024, 5, 1), 10, 1);
            Execute("INSERT INTO [Message] VALUES (@p0, @p1, @p2, @p3, @p4)", 1001, "yo", new DateTime(2024, 5, 2), 12, 2);
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        private void Execute(string sql, params object[] values)
        {
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
                }
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Loads every user with a fresh Gateway, so each call gives new instances; an absent ID
        /// gives null.
        /// </summary>
        private User FindUser(int id)
        {
            return Array.Find(new Gateway(connection).FindArray<User>(), u => u.ID == id);
        }

        /// <summary>
        /// Sorting makes the comparison independent of the order in which a relation returns its
        /// rows.
        /// </summary>
        private static int[] Ids<T>(IEnumerable<T> items, Func<T, int> id)
        {
            List<int> ids = new List<int>();
            foreach (T item in items) ids.Add(id(item));
            ids.Sort();
            return ids.ToArray();
        }

        [Fact]
        public void RelationsGiveOnlyTheirOwnRows()
        {
            User alice = FindUser(1);

            Assert.Equal(new[] { 100, 102 }, Ids(alice.SellRecords, r => r.ID));
            Assert.Equal(new[] { 10, 11 }, Ids(alice.BuyGoods, g => g.ID));
            Assert.Equal(new[] { 1000 }, Ids(alice.UserMessage, m => m.ID));
            // Record 100 is expected at index 0, the first row inserted, since its Products must
            // be goods 10 rather than 11.
            SellRecord record = alice.SellRecords[0];
            Assert.Equal(1, record.Owner.ID);
            Assert.Equal(10, record.Products.ID);
            Message message = alice.UserMessage[0];
            Assert.Equal(1, message.UserID.ID);
            Assert.Equal(10, message.GoodsID.ID);

            // Owner must follow the new OwnerID to user 2 rather than keep the user it loaded for
            // user 1.
            record.OwnerID = 2;
            Assert.Equal("bob", record.Owner.UserName);
        }

        [Fact]
        public void RowsFillEveryColumnByPositionAndGiveThemBackInOrder()
        {
            DateTime created = new DateTime(2024, 3, 4, 5, 6, 7);
            Execute("INSERT INTO [SellRecord] VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                7, "Li", "B2", "301", "555", created, "soon", "none", null, null, null);
            // Index 8 is State: the row holds NULL there, so both fills keep the "kept" set
            // beforehand, while indexes 9 and 10 stay null.
            object[] expected = { 7, "Li", "B2", "301", "555", created, "soon", "none", "kept", null, null };

            SellRecord fromReader = new SellRecord();
            fromReader.State = "kept";
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM [SellRecord] WHERE [ID] = 7";
                using (IDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    fromReader.SetPropertyValues(reader);
                }
            }
            Assert.Equal(expected, fromReader.GetPropertyValues());

            SellRecord fromRow = new SellRecord();
            fromRow.State = "kept";
            DataTable table = new DataTable();
            new SqliteDataAdapter("SELECT * FROM [SellRecord] WHERE [ID] = 7", connection).Fill(table);
            fromRow.SetPropertyValues(table.Rows[0]);
            Assert.Equal(expected, fromRow.GetPropertyValues());
        }

        [Fact]
        public void EqualityFollowsKeysForAttachedEntitiesAndValuesForMessages()
        {
            Gateway gateway = new Gateway(connection);
            User first = FindUser(1), again = FindUser(1);
            // Two separate loads of user 1 must compare equal through ==, so the operator cannot
            // be reference equality.
            Assert.True(first == again);
            Assert.Equal(first.GetHashCode(), again.GetHashCode());
            Assert.False(first == FindUser(2));
            // Users that no Gateway loaded are expected to be unequal even when they have the same
            // ID.
            Assert.False(new User { ID = 1 } == new User { ID = 1 });

            UserGoods[] links = gateway.FindArray<UserGoods>(), linksAgain = gateway.FindArray<UserGoods>();
            Assert.True(links[0] == linksAgain[0]);
            Assert.Equal(links[0].GetHashCode(), linksAgain[0].GetHashCode());
            Assert.True(links[0] != linksAgain[1]);

            // A second copy of message 1000 lands third, so messages[2] must equal messages[0] by
            // value.
            Execute("INSERT INTO [Message] VALUES (@p0, @p1, @p2, @p3, @p4)", 1000, "hi", new DateTime(2024, 5, 1), 10, 1);
            Message[] messages = gateway.FindArray<Message>();
            Assert.True(messages[0] == messages[2]);
            Assert.Equal(messages[0].GetHashCode(), messages[2].GetHashCode());
            Assert.True(messages[0] != messages[1]);

            User nobody = null;
            Message none = null;
            // The operators must cope with null on either side, for User and for Message.
            Assert.True(nobody == null && !(first == null) && !(null == first) && first != null && null != first);
            Assert.True(none == null && !(none != null) && none != messages[0] && messages[0] != none);
        }

        [Fact]
        public void ColumnsResolveToTheirPropertyConfigurations()
        {
            Assert.Equal("dorm", User._.dorm.PropertyConfiguration.MappingName);
            Assert.Equal("Owner_ID", SellRecord._.OwnerID.PropertyConfiguration.MappingName);
            Assert.Equal("Entities.User", SellRecord.__Alias("s").Owner.ID.EntityConfiguration.Name);
        }

        [Fact]
        public void SettingOwnerReportsTheChangeAndKeepsOwnerIdInStep()
        {
            SellRecord record = new SellRecord();
            User owner = new User { ID = 7 };
            List<object[]> changes = new List<object[]>();
            record.PropertyChanged += (name, oldValue, newValue) => changes.Add(new[] { name, oldValue, newValue });

            record.Owner = owner;
            Assert.Contains(changes, c => (string)c[0] == "Owner" && c[1] == null && c[2] == (object)owner);
            Assert.Equal(7, record.OwnerID);

            record.Owner = null;
            Assert.Contains(changes, c => (string)c[0] == "Owner" && c[1] == (object)owner && c[2] == null);
            Assert.Null(record.OwnerID);
        }

        [Fact]
        public void NewUserHasEmptyListsAndQueriesNothing()
        {
            // A user built by hand is not attached to a Gateway, so its relation lists come back
            // empty without querying.
            User user = new User { ID = 1 };
            Assert.Empty(user.SellRecords);
            Assert.Empty(user.BuyGoods);
            Assert.Empty(user.UserMessage);
        }

        [Fact]
        public void ReloadQueriesLoadsLazyRelationsOnlyWhenAsked()
        {
            User lazy = FindUser(1), loaded = FindUser(1);
            // ReloadQueries(false) leaves the lazy relations unloaded, so lazy reads them only
            // after the deletes and finds nothing, while loaded keeps the 2, 2 and 1 rows fetched
            // before.
            lazy.ReloadQueries(false);
            loaded.ReloadQueries(true);
            Execute("DELETE FROM [SellRecord]");
            Execute("DELETE FROM [UserGoods]");
            Execute("DELETE FROM [Message]");

            Assert.Empty(lazy.SellRecords);
            Assert.Empty(lazy.BuyGoods);
            Assert.Empty(lazy.UserMessage);
            Assert.Equal(2, loaded.SellRecords.Count);
            Assert.Equal(2, loaded.BuyGoods.Count);
            Assert.Single(loaded.UserMessage);
        }

        [Fact]
        public void ItemAddedToLoadedSellRecordsIsReported()
        {
            User alice = FindUser(1);
            SellRecordArrayList records = alice.SellRecords;
            List<string> changed = new List<string>();
            SellRecord added = new SellRecord();
            // Only events whose new value is the added record count, so any other change
            // notifications are ignored.
            alice.PropertyChanged += (name, oldValue, newValue) => { if (newValue == (object)added) changed.Add(name); };

            records.Add(added);
            Assert.Equal(new[] { "SellRecords" }, changed);
        }
    }
}
