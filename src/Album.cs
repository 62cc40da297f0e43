/*
 * Defines the Entity Framework entity for the Album type of the ChinookModel conceptual model: a
 * key, a required title and an artist id, plus navigation to one Artist and to many Track
 * entities. Scalar setters call ReportPropertyChanging and ReportPropertyChanged around each
 * write, so a tracking context records the edit and change events fire. Navigation properties keep
 * no fields. They go through the inherited RelationshipManager, keyed by relationship and role
 * name strings that must match the model exactly.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Album")]
    [global::System.Serializable()]
    public class Album : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _AlbumId;
        /// <summary>
        /// Sets each required member through its setter, so a null title throws. The result is
        /// detached: CreateAlbum(1, "X", 5) gives AlbumId 1 and ArtistId 5, but it needs AddToAlbum
        /// before SaveChanges can insert it.
        /// </summary>
        public static Album CreateAlbum(int albumId, string title, int artistId)
        {
            return new Album()
            {
                AlbumId = albumId,
                Title = title,
                ArtistId = artistId
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AlbumId
        {
            get
            {
                return _AlbumId;
            }
            set
            {
                // Only a real change is reported, so assigning the current key again does nothing;
                // a changed key on a tracked entity is rejected by the Entity Framework.
                if (_AlbumId != value)
                {
                    this.ReportPropertyChanging("AlbumId");
                    _AlbumId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AlbumId");
                }
            }
        }
        private string _Title;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                // The false flag marks the title non-nullable, so null throws here; an empty
                // string passes.
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private int _ArtistId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArtistId
        {
            get
            {
                return _ArtistId;
            }
            set
            {
                // ArtistId is stored apart from the Artist reference below; this setter does not
                // update that reference.
                this.ReportPropertyChanging("ArtistId");
                _ArtistId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ArtistId");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Album__ArtistId__276EDEB3", "Artist")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Artist Artist
        {
            get
            {
                // Value is null when no artist is linked or loaded; with lazy loading on, the
                // first read may query the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist").Value;
            }
            // Assigning an artist links this album into that artist's Album collection through the
            // shared relationship; assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Artist> ArtistReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist");
            }
            set
            {
                // Null is ignored, so this property can initialize the relationship end but never
                // clear it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Artist>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Artist", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__AlbumId__286302EC", "Track")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Track> Track
        {
            get
            {
                // Returns the live collection; adding a Track to it makes this album that track's
                // album end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.FK__Track__AlbumId__286302EC", "Track");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.FK__Track__AlbumId__286302EC", "Track", value);
                }
            }
        }
    }
}
