/*
 * Checks the domain service's two queries and the ChinookEntities context end to end against a
 * seeded database. The tests cover row counts per set, a lookup through each constructor, a save
 * round trip, related rows reached by navigation, and the null rules the entity setters enforce.
 * Expected values are the seeded rows, so they hold only for that data.
 */
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using SilverlightApplication5.Web;
using Xunit;

// The tests share one database (src/ChinookSchema.sql) and some of them write to it, so they run
// one at a time in one collection.
[Collection("Chinook database")]
public class ChinookDomainServiceTests
{
    [Fact]
    public void AlbumsByFirstLetterAreThoseStartingWithItInTitleOrder()
    {
        // The letter filter and the title order both come from GetAlbumsByFirstLetter; the
        // expected list is the seeded titles starting with B.
        var titles = new ChinookDomainService().GetAlbumsByFirstLetter("B").Select(a => a.Title).ToList();
        Assert.Equal(new[] { "Balls to the Wall", "Big Ones", "Black Sabbath" }, titles);
    }

    [Fact]
    public void TracksAreTheAlbumsOwnInNameOrder()
    {
        var service = new ChinookDomainService();
        // Album 3's tracks come back sorted by name. An album id with no rows, 999, gives an empty
        // sequence rather than throwing.
        var tracks = service.GetTracks(3).ToList();
        Assert.Equal(new[] { "Fast As a Shark", "Princess of the Dawn", "Restless and Wild" }, tracks.Select(t => t.Name));
        Assert.All(tracks, t => Assert.Equal(3, t.AlbumId));
        Assert.Empty(service.GetTracks(999));
    }
}

[Collection("Chinook database")]
public class ChinookEntitiesTests
{
    [Fact]
    public void OpensEachWayAndReadsEverySet()
    {
        var connectionString = ConfigurationManager.ConnectionStrings["ChinookEntities"].ConnectionString;
        // All three contexts are built before the loop: the parameterless one, one given the
        // configured string, and one given an EntityConnection that looks up the named entry
        // itself.
        foreach (var context in new[] { new ChinookEntities(), new ChinookEntities(connectionString),
            new ChinookEntities(new EntityConnection("name=ChinookEntities")) })
        {
            using (context)
            {
                // The expected counts line up with the sets in the order listed, from 6 albums to
                // 10 tracks.
                Assert.Equal(new[] { 6, 4, 2, 1, 2, 2, 2, 2, 2, 10 }, new[] { context.Album.ToList().Count, context.Artist.ToList().Count,
                    context.Customer.ToList().Count, context.Employee.ToList().Count, context.Genre.ToList().Count,
                    context.Invoice.ToList().Count, context.InvoiceLine.ToList().Count, context.MediaType.ToList().Count,
                    context.Playlist.ToList().Count, context.Track.ToList().Count });
                // AsEnumerable makes Single run in memory, so only the Where filter reaches the
                // store.
                Assert.Equal("Let There Be Rock", context.Album.Where(a => a.AlbumId == 4).AsEnumerable().Single().Title);
            }
        }
    }

    [Fact]
    public void SavesInsertsUpdatesAndDeletes()
    {
        using (var context = new ChinookEntities())
        {
            var album = Album.CreateAlbum(100, "It's Alive", 100);
            context.AddToAlbum(album);
            // Album 100 refers to artist 100, which is added in the same SaveChanges, so one save
            // inserts both rows.
            context.AddToArtist(Artist.CreateArtist(100));
            context.SaveChanges();
            // A fresh context has nothing cached, so this read shows what the store holds.
            Assert.Equal("It's Alive", new ChinookEntities().Album.Where(a => a.AlbumId == 100).AsEnumerable().Single().Title);

            album.Title = "Live 'n' Loud";
            context.SaveChanges();
            var stored = new ChinookEntities().Album.Where(a => a.AlbumId == 100).AsEnumerable().Single();
            Assert.Equal("Live 'n' Loud", stored.Title);
            // The artist was created with only its id, so its Name is null.
            Assert.Null(stored.Artist.Name);

            context.DeleteObject(album);
            // The final two reads confirm both rows are gone, which leaves the seeded data as it
            // was.
            context.DeleteObject(context.Artist.Where(a => a.ArtistId == 100).AsEnumerable().Single());
            context.SaveChanges();
            Assert.Empty(new ChinookEntities().Album.Where(a => a.AlbumId == 100));
            Assert.Empty(new ChinookEntities().Artist.Where(a => a.ArtistId == 100));
        }
    }

    [Fact]
    public void NavigationLoadsRelatedRowsOnFirstTouch()
    {
        using (var context = new ChinookEntities())
        {
            var album = context.Album.Where(a => a.AlbumId == 3).AsEnumerable().Single();
            Assert.Equal("Accept", album.Artist.Name);
            // Album 3's artist owns albums 2 and 3. The ids are sorted in memory because the
            // navigation collection has no order of its own.
            Assert.Equal(new[] { 2, 3 }, album.Artist.Album.Select(a => a.AlbumId).OrderBy(i => i));
            Assert.Equal(new[] { 4, 5, 6 }, album.Track.Select(t => t.TrackId).OrderBy(i => i));

            var track = context.Track.Where(t => t.TrackId == 7).AsEnumerable().Single();
            Assert.Equal("Big Ones", track.Album.Title);
            Assert.Equal("Rock", track.Genre.Name);
            Assert.Equal("MPEG audio file", track.MediaType.Name);
            Assert.Equal(new[] { 2 }, track.InvoiceLine.Select(l => l.InvoiceLineId));
            Assert.Equal(new[] { 1 }, track.Playlist.Select(p => p.PlaylistId));
            // Track 7's one playlist holds tracks 1, 3 and 7 through the many-to-many
            // PlaylistTrack association.
            Assert.Equal(new[] { 1, 3, 7 }, track.Playlist.Single().Track.Select(t => t.TrackId).OrderBy(i => i));

            var demo = context.Track.Where(t => t.TrackId == 10).AsEnumerable().Single();
            // Track 10 has no album or genre, and both ends are ZeroOrOne, so both navigations
            // give null.
            Assert.Null(demo.Album);
            Assert.Null(demo.Genre);

            var customers = context.Customer.OrderBy(c => c.CustomerId).ToList();
            Assert.Equal("Peacock", customers[0].Employee.LastName);
            Assert.Equal(new[] { 1, 2 }, customers[0].Invoice.Select(i => i.InvoiceId).OrderBy(i => i));
            Assert.Null(customers[1].Employee);
            Assert.Empty(customers[1].Invoice);
        }
    }

    [Fact]
    public void EntitiesKeepTheirNullRules()
    {
        var track = Track.CreateTrack(1, "Intro", 2, 60000, 0.99m);
        // AlbumId is not a factory argument, so it stays null.
        Assert.Equal(new object[] { 1, "Intro", 2, 60000, 0.99m, null }, new object[] { track.TrackId, track.Name, track.MediaTypeId, track.Milliseconds, track.UnitPrice, track.AlbumId });
        var customer = Customer.CreateCustomer(1, "Ann", "Lee", "ann@example.org");
        Assert.Equal(new[] { "Ann", "Lee", "ann@example.org" }, new[] { customer.FirstName, customer.LastName, customer.Email });

        Assert.Throws<ConstraintException>(() => Album.CreateAlbum(1, "T", 1).Title = null);
        Assert.Throws<ConstraintException>(() => track.Name = null);
        Assert.Throws<ConstraintException>(() => customer.FirstName = null);
        Assert.Throws<ConstraintException>(() => customer.LastName = null);
        Assert.Throws<ConstraintException>(() => customer.Email = null);

        // These properties are nullable, so assigning null must not throw; the test fails only if
        // one of these assignments throws.
        track.Composer = null;
        customer.Company = null;
        Artist.CreateArtist(1).Name = null;
    }
}
