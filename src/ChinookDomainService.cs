/*
 * Exposes two read-only queries over the ChinookEntities context to RIA Services clients. Both
 * return unexecuted IQueryable results, so clients can compose further operators that run in the
 * database.
 */
namespace SilverlightApplication5.Web
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web.DomainServices.Providers;
    using System.Web.Ria;


    // Implements application logic using the ChinookEntities context.
    // Custom query methods
    [EnableClientAccess()]
    public class ChinookDomainService : LinqToEntitiesDomainService<ChinookEntities>
    {
        public IQueryable<Album> GetAlbumsByFirstLetter(string firstLetter)
        {
            // firstLetter is used as a prefix of any length, not just one character.
            return this.ObjectContext.Album
                .Where(album => album.Title.StartsWith(firstLetter))
                .OrderBy(album => album.Title);
        }

        public IQueryable<Track> GetTracks(int albumId)
        {
            return this.ObjectContext.Track.
                Where(track => track.AlbumId == albumId)
                .OrderBy(track => track.Name);
        }

    }
}
