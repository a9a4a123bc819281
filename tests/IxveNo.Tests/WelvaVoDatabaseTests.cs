/*
 * Tests the WelvaVo Database read methods and the schema's own id and version generators, each
 * against a fresh TestDatabase. Rows are inserted by direct SQL through small helpers, and
 * Database's results are then compared with what was written. The second test uses no Database
 * calls and checks only what the schema assigns on insert and update.
 */
using System;
using System.Linq;
using BravaTo.NET.Entities;
using FirebirdSql.Data.FirebirdClient;
using WelvaVo;
using Xunit;

namespace IxveNo.Tests
{
    [Collection("Database")]
    public class WelvaVoDatabaseTests
    {
        // Runs sql on the open connection with values as the parameters @p0, @p1, ...
        private static object Exec(FbConnection conn, string sql, params object[] values)
        {
            using (FbCommand cmd = new FbCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        private static int AddCowboy(FbConnection conn, string first, string last, int status)
        {
            // Ids come from FireBird.NextId, so the test knows each id before the insert.
            int id = FireBird.NextId();
            Exec(conn, "insert into cowboy(cowboyid,firstname,lastname,headerrating,heelerrating,state,status) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                id, first, last, 3.09, 2.0, "TX", status);
            return id;
        }

        private static int AddRoping(FbConnection conn, int parentId, string title, DateTime date, string eventType)
        {
            int id = FireBird.NextId();
            // A parent of 0 makes the row a series, and each event carries its series id as its
            // parent.
            Exec(conn, "insert into ropings(id,parentid,title,startdate,eventtype,uniqueid) values (@p0,@p1,@p2,@p3,@p4,@p5)",
                id, parentId, title, date, eventType, Guid.NewGuid().ToString("N"));
            return id;
        }

        [Fact]
        public void WelvaVoReadsCowboysAndRopings()
        {
            using (TestDatabase db = new TestDatabase())
            using (FbConnection conn = new FbConnection(db.ConnectionString(TestDatabase.MainFile)))
            {
                // Database's methods take no connection, so this setting is what ties them to the
                // main file.
                db.SetAppSetting("currentDatabaseFilename", TestDatabase.MainFile);
                conn.Open();
                int ann = AddCowboy(conn, "Ann", "Reed", (int)CowboyStatus.Active);
                int bob = AddCowboy(conn, "Bob", "Hart", (int)CowboyStatus.Active);
                // A deleted cowboy, which GetAllCowboys must leave out.
                AddCowboy(conn, "Cal", "Gone", (int)CowboyStatus.Deleted);
                int series = AddRoping(conn, 0, "Spring Series", new DateTime(2024, 3, 1), "Roping");
                int first = AddRoping(conn, series, "Open", new DateTime(2024, 3, 2), "Numbered");
                int second = AddRoping(conn, series, "Pot", new DateTime(2024, 3, 3), "Drawpot");
                Exec(conn, "insert into teams(ropingid,teamid,header,heeler) values (@p0,@p1,@p2,@p3)", first, FireBird.NextId(), ann, bob);

                Assert.Equal(new[] { ann, bob }, Database.GetAllCowboys().Select(c => c.ID).OrderBy(i => i));

                EVLARELCowboy loaded = new EVLARELCowboy();
                Database.LoadCowboy(bob, loaded);
                Assert.Equal("Bob", loaded.FirstName);
                Assert.Equal(3.09, loaded.HeaderRating);

                RopingSeriesSummary found = Assert.Single(Database.GetAllRopingSeries());
                Assert.Equal("Spring Series", found.Title);
                // Ropings come back with the later start date first, so Pot comes before Open.
                Assert.Equal(new[] { second, first }, found.Ropings.Select(r => r.ID));

                RopingSummary open = Database.GetAllRopingsForSeries(series).Single(r => r.ID == first);
                Assert.Equal("Numbered", open.EntryType);
                // Counts the one team row inserted above.
                Assert.Equal(1, open.NumberOfTeams);

                // gen_id with a step of 0 reads the generator's current value without advancing
                // it. Only the update made after this stamp, Ann's, should be returned.
                int stamp = Convert.ToInt32(Exec(conn, "select gen_id(VERSIONID_GEN, 0) from rdb$database"));
                Exec(conn, "update cowboy set city=@p0 where cowboyid=@p1", "Waco", ann);
                Assert.Equal(new[] { ann }, Database.GetUpdatedCowboys(stamp));
            }
        }

        [Fact]
        public void SchemaGivesRisingIdsAndVersionStamps()
        {
            using (TestDatabase db = new TestDatabase())
            using (FbConnection conn = new FbConnection(db.ConnectionString(TestDatabase.MainFile)))
            {
                conn.Open();
                // A step of 1 advances the generator on each call, so each id is new.
                long id1 = Convert.ToInt64(Exec(conn, "select GEN_ID(GENERICID, 1) from rdb$database"));
                long id2 = Convert.ToInt64(Exec(conn, "select GEN_ID(GENERICID, 1) from rdb$database"));
                Assert.True(id2 > id1);

                // An insert without an id gets one from GENERICID.
                Exec(conn, "insert into cowboy(firstname,lastname) values (@p0,@p1)", "Dee", "Lane");
                // The id given to the row on insert is above id2, since the generator had already
                // passed id2.
                int id = Convert.ToInt32(Exec(conn, "select cowboyid from cowboy where lastname=@p0", "Lane"));
                Assert.True(id > id2);

                int before = Convert.ToInt32(Exec(conn, "select versionid from cowboy where cowboyid=@p0", id));
                Exec(conn, "update cowboy set firstname=@p0 where cowboyid=@p1", "Di", id);
                int after = Convert.ToInt32(Exec(conn, "select versionid from cowboy where cowboyid=@p0", id));
                // The update alone raised versionid, although no value was given for it.
                Assert.True(after > before);
            }
        }
    }
}
