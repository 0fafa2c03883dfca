/*
 * Calls the data-layer managers directly against the database the running site uses. Values with
 * apostrophes, such as O'Neil and it's new, check that quotes are stored and read back intact.
 * Each test marks its rows with a GUID so it can find its own rows among others. Update and delete
 * return affected row counts, so 1 means the row was hit and 0 means it was already gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixdaTro;
using selvaZa;
using Xunit;

namespace zenvano.Tests
{
    /// <summary>The managers through the data layer, against the started site's own database.</summary>
    [Collection("site")]
    public class ManagerTests
    {
        /// <summary>
        /// The fixture goes unused; taking it makes xUnit build the shared fixture, which sets
        /// DataDirectory, before any manager call.
        /// </summary>
        public ManagerTests(SiteFixture site) { }

        [Fact]
        public void BlogManager_inserts_finds_updates_and_deletes_posts()
        {
            string title = "O'Neil " + Guid.NewGuid();
            Assert.Equal(1, BlogManager.insert(new Blog { Btitle = title, Bauthor = "a", Bconter = "c", Burl = "u", Bimage = "i", TID = 9 }));
            Blog blog = BlogManager.select(title).Single();
            Assert.Equal(9, blog.TID);
            // select(int) filters by TID, so the post shows under 9 but not under 8.
            Assert.Contains(BlogManager.select(9), b => b.BID == blog.BID);
            Assert.DoesNotContain(BlogManager.select(8), b => b.BID == blog.BID);
            Assert.Contains(BlogManager.select(), b => b.BID == blog.BID);
            // id and get both look up by BID here, and each returns a one-row list.
            Assert.Equal(title, BlogManager.id(blog.BID).Single().Btitle);
            Assert.Equal(title, BlogManager.get(blog.BID).Single().Btitle);

            blog.Bconter = "it's new";
            Assert.Equal(1, BlogManager.update(blog));
            Assert.Equal("it's new", BlogManager.id(blog.BID).Single().Bconter);
            Assert.Equal(1, BlogManager.delete(blog.BID));
            Assert.Empty(BlogManager.id(blog.BID));
            // After the delete, update and delete both report 0 rows.
            Assert.Equal(0, BlogManager.update(blog));
            Assert.Equal(0, BlogManager.delete(blog.BID));
        }

        [Fact]
        public void MessageManager_inserts_replies_and_deletes()
        {
            string name = "guest " + Guid.NewGuid();
            Assert.Equal(1, MessageManager.insert(new Message { MName = name, MEmail = "g@example.com", MConter = "hello" }));
            Message m = MessageManager.select().Single(x => x.MName == name);
            // A new message reads back with an empty reply, not null.
            Assert.Equal("", m.RConter);
            Assert.Equal(1, MessageManager.update(m.MID, "thanks"));
            Assert.Equal("thanks", MessageManager.select().Single(x => x.MID == m.MID).RConter);
            Assert.Equal(1, MessageManager.delete(m.MID));
            Assert.DoesNotContain(MessageManager.select(), x => x.MID == m.MID);
        }

        [Fact]
        public void UserManager_finds_logs_in_and_updates_the_owner()
        {
            // The first user row is the seeded owner, whose login name and password are both
            // admin.
            Users owner = UserManager.select()[0];
            Assert.Equal("admin", UserManager.select(owner.UID).Single().UNID);
            Assert.Equal(owner.UID, UserManager.login("admin", "admin").Single().UID);
            Assert.Empty(UserManager.login("admin", "wrong"));
            // A login name holding a quote and an or-clause must match no row.
            Assert.Empty(UserManager.login("admin' or '1'='1", "x"));

            // Saved so the owner's hobby can be put back after the check.
            string hobby = owner.UHobby;
            owner.UHobby = "chess";
            Assert.Equal(1, UserManager.update(owner));
            Assert.Equal("chess", UserManager.select(owner.UID)[0].UHobby);
            owner.UHobby = hobby;
            UserManager.update(owner);
        }

        [Fact]
        public void IndexManager_reads_and_updates_the_settings()
        {
            Indexs settings = IndexManager.select().Single();
            // The seeded settings row points its music at images/music.mp3, which the home page
            // test also expects.
            Assert.Equal("images/music.mp3", settings.bgMusic);
            string keys = settings.keys;
            settings.keys = "a'b";
            Assert.Equal(1, IndexManager.update(settings));
            Assert.Equal("a'b", IndexManager.select()[0].keys);
            settings.keys = keys;
            IndexManager.update(settings);
        }

        [Fact]
        public void DaoHangManager_adds_lists_in_ID_order_updates_and_deletes()
        {
            string name = "link " + Guid.NewGuid();
            Assert.Equal(1, DaoHangManager.add(new DaoHang { DName = name, DUrl = "http://a.example/" }));
            Assert.Equal(1, DaoHangManager.add(new DaoHang { DName = name, DUrl = "http://b.example/" }));
            IList<DaoHang> all = DaoHangManager.get();
            // get() returns the links sorted by ascending ID.
            Assert.Equal(all.OrderBy(d => d.ID).Select(d => d.ID), all.Select(d => d.ID));
            // Both links share the name; on the ID-ordered list First picks the one added first,
            // with the a URL.
            DaoHang first = all.First(d => d.DName == name);
            Assert.Equal("http://a.example/", first.DUrl);

            first.DUrl = "http://c.example/";
            Assert.Equal(1, DaoHangManager.update(first));
            Assert.Equal("http://c.example/", DaoHangManager.get().Single(d => d.ID == first.ID).DUrl);
            // Removes every link with this name, and each del must report one row.
            foreach (DaoHang d in DaoHangManager.get().Where(d => d.DName == name)) Assert.Equal(1, DaoHangManager.del(d.ID));
            Assert.DoesNotContain(DaoHangManager.get(), d => d.DName == name);
        }
    }
}
