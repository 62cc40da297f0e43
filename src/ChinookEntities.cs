/*
 * Provides the Entity Framework ObjectContext for the ChinookEntities container: it connects to
 * the database, tracks entities, and hands out one typed ObjectSet per entity type. Each set is
 * created on the first read of its property and then cached in a field for the context's lifetime,
 * so repeated reads return the same object. The AddTo methods put new entities into the named
 * entity set, where they stay in the Added state until SaveChanges writes them. Every constructor
 * turns lazy loading on, so navigation properties such as Album.Artist can query the database on
 * first access.
 */
namespace SilverlightApplication5.Web
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    public class ChinookEntities : ObjectContext
    {
        /// <summary>
        /// The name= form looks up a connection string with that name in the application
        /// configuration. The second argument names the default entity container, which lets the
        /// bare set names below resolve.
        /// </summary>
        public ChinookEntities() : 
            base("name=ChinookEntities", "ChinookEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Takes a full entity connection string, which carries the model metadata as well as the
        /// provider connection details.
        /// </summary>
        public ChinookEntities(string connectionString) : 
            base(connectionString, "ChinookEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        public ChinookEntities(EntityConnection connection) : 
            base(connection, "ChinookEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        private ObjectSet<Album> _Album;
        
        public ObjectSet<Album> Album
        {
            get
            {
                // The null check creates the set only once and later reads reuse the cached
                // instance; every set property below repeats this pattern.
                if ((_Album == null))
                {
                    // The string must equal an entity set name in the container, or
                    // CreateObjectSet throws.
                    _Album = CreateObjectSet<Album>("Album");
                }
                return _Album;
            }
        }
        
        private ObjectSet<Artist> _Artist;
        
        public ObjectSet<Artist> Artist
        {
            get
            {
                if ((_Artist == null))
                {
                    _Artist = CreateObjectSet<Artist>("Artist");
                }
                return _Artist;
            }
        }
        
        private ObjectSet<Customer> _Customer;
        
        public ObjectSet<Customer> Customer
        {
            get
            {
                if ((_Customer == null))
                {
                    _Customer = CreateObjectSet<Customer>("Customer");
                }
                return _Customer;
            }
        }
        
        private ObjectSet<Employee> _Employee;
        
        public ObjectSet<Employee> Employee
        {
            get
            {
                if ((_Employee == null))
                {
                    _Employee = CreateObjectSet<Employee>("Employee");
                }
                return _Employee;
            }
        }
        
        private ObjectSet<Genre> _Genre;
        
        public ObjectSet<Genre> Genre
        {
            get
            {
                if ((_Genre == null))
                {
                    _Genre = CreateObjectSet<Genre>("Genre");
                }
                return _Genre;
            }
        }
        
        private ObjectSet<Invoice> _Invoice;
        
        public ObjectSet<Invoice> Invoice
        {
            get
            {
                if ((_Invoice == null))
                {
                    _Invoice = CreateObjectSet<Invoice>("Invoice");
                }
                return _Invoice;
            }
        }
        
        private ObjectSet<InvoiceLine> _InvoiceLine;
        
        public ObjectSet<InvoiceLine> InvoiceLine
        {
            get
            {
                if ((_InvoiceLine == null))
                {
                    _InvoiceLine = CreateObjectSet<InvoiceLine>("InvoiceLine");
                }
                return _InvoiceLine;
            }
        }
        
        private ObjectSet<MediaType> _MediaType;
        
        public ObjectSet<MediaType> MediaType
        {
            get
            {
                if ((_MediaType == null))
                {
                    _MediaType = CreateObjectSet<MediaType>("MediaType");
                }
                return _MediaType;
            }
        }
        
        private ObjectSet<Playlist> _Playlist;
        
        public ObjectSet<Playlist> Playlist
        {
            get
            {
                if ((_Playlist == null))
                {
                    _Playlist = CreateObjectSet<Playlist>("Playlist");
                }
                return _Playlist;
            }
        }
        
        private ObjectSet<Track> _Track;
        
        public ObjectSet<Track> Track
        {
            get
            {
                if ((_Track == null))
                {
                    _Track = CreateObjectSet<Track>("Track");
                }
                return _Track;
            }
        }
        /// <summary>
        /// AddObject puts the album in the Added state under the Album set, and related entities
        /// reachable through its navigation properties are added with it. Nothing reaches the
        /// database until SaveChanges.
        /// </summary>
        public void AddToAlbum(Album album)
        {
            AddObject("Album", album);
        }
        public void AddToArtist(Artist artist)
        {
            AddObject("Artist", artist);
        }
        public void AddToCustomer(Customer customer)
        {
            AddObject("Customer", customer);
        }
        public void AddToEmployee(Employee employee)
        {
            AddObject("Employee", employee);
        }
        public void AddToGenre(Genre genre)
        {
            AddObject("Genre", genre);
        }
        public void AddToInvoice(Invoice invoice)
        {
            AddObject("Invoice", invoice);
        }
        public void AddToInvoiceLine(InvoiceLine invoiceLine)
        {
            AddObject("InvoiceLine", invoiceLine);
        }
        public void AddToMediaType(MediaType mediaType)
        {
            AddObject("MediaType", mediaType);
        }
        public void AddToPlaylist(Playlist playlist)
        {
            AddObject("Playlist", playlist);
        }
        /// <summary>
        /// Works like the other AddTo methods; the set name string must match the entity set, since
        /// AddObject resolves it by name.
        /// </summary>
        public void AddToTrack(Track track)
        {
            AddObject("Track", track);
        }
    }
}
