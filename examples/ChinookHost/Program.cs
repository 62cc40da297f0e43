// Does the RIA host's part: creates the domain service, calls one of its queries and prints a
// line per entity.
namespace ChinookHost
{
    using System;
    using SilverlightApplication5.Web;

    public static class Program
    {
        public static int Main(string[] args)
        {
            var service = new ChinookDomainService();
            // Declared up front because TryParse fills it as an out argument in the second branch.
            int albumId;
            // Needs exactly one character after "albums". "albums AB", or the verb in other
            // casing, falls through to the usage line.
            if (args.Length == 2 && args[0] == "albums" && args[1].Length == 1)
            {
                foreach (var album in service.GetAlbumsByFirstLetter(args[1]))
                {
                    Console.WriteLine(album.AlbumId + "\t" + album.Title);
                }
                return 0;
            }
            // A non-numeric id such as "tracks x" fails TryParse and also ends at the usage line.
            if (args.Length == 2 && args[0] == "tracks" && int.TryParse(args[1], out albumId))
            {
                foreach (var track in service.GetTracks(albumId))
                {
                    Console.WriteLine(track.TrackId + "\t" + track.Name);
                }
                return 0;
            }
            Console.Error.WriteLine("usage: ChinookHost albums LETTER | tracks ALBUMID");
            // Exit code 2 marks bad arguments. Both queries return 0, even when they print
            // nothing.
            return 2;
        }
    }
}
