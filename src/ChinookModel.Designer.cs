using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using SilverlightApplication5.Web;

// The model's associations, as the navigation properties of the entity classes name them; the
// conceptual model itself is ChinookModel.csdl, embedded beside its .ssdl and .msl.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Album__ArtistId__276EDEB3", "Artist", RelationshipMultiplicity.One, typeof(Artist), "Album", RelationshipMultiplicity.Many, typeof(Album), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Track__AlbumId__286302EC", "Album", RelationshipMultiplicity.ZeroOrOne, typeof(Album), "Track", RelationshipMultiplicity.Many, typeof(Track), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Track__GenreId__2A4B4B5E", "Genre", RelationshipMultiplicity.ZeroOrOne, typeof(Genre), "Track", RelationshipMultiplicity.Many, typeof(Track), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Track__MediaType__29572725", "MediaType", RelationshipMultiplicity.One, typeof(MediaType), "Track", RelationshipMultiplicity.Many, typeof(Track), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__InvoiceLi__Track__2E1BDC42", "Track", RelationshipMultiplicity.One, typeof(Track), "InvoiceLine", RelationshipMultiplicity.Many, typeof(InvoiceLine), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Customer__Suppor__2C3393D0", "Employee", RelationshipMultiplicity.ZeroOrOne, typeof(Employee), "Customer", RelationshipMultiplicity.Many, typeof(Customer), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "FK__Invoice__Custome__2D27B809", "Customer", RelationshipMultiplicity.One, typeof(Customer), "Invoice", RelationshipMultiplicity.Many, typeof(Invoice), true)]
[assembly: EdmRelationshipAttribute("ChinookModel", "PlaylistTrack", "Playlist", RelationshipMultiplicity.Many, typeof(Playlist), "Track", RelationshipMultiplicity.Many, typeof(Track))]
