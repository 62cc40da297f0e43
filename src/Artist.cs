/*
 * Defines the entity for the Artist type of the ChinookModel conceptual model: an integer key, an
 * optional name, and the collection side of the relationship whose reference side is Album.Artist.
 * Setters report each edit to the change tracker before and after storing it. The album collection
 * lives in the RelationshipManager rather than in a field, so both ends of the relationship stay
 * in step.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Artist")]
    [global::System.Serializable()]
    public class Artist : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _ArtistId;
        /// <summary>
        /// Only the key is required, since Name is nullable; the new artist is detached until added
        /// to a context, for example through AddToArtist.
        /// </summary>
        public static Artist CreateArtist(int artistId)
        {
            return new Artist()
            {
                ArtistId = artistId
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArtistId
        {
            get
            {
                return _ArtistId;
            }
            set
            {
                // As with the other keys, an unchanged value skips the change notifications
                // entirely.
                if (_ArtistId != value)
                {
                    this.ReportPropertyChanging("ArtistId");
                    _ArtistId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ArtistId");
                }
            }
        }
        private string _Name;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing true permits null, matching IsNullable=true, so a name can be cleared.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Album__ArtistId__276EDEB3", "Album")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Album> Album
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Album>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Album");
            }
            set
            {
                // A null assignment leaves the existing collection in place; otherwise
                // InitializeRelatedCollection attaches the given collection as this end of the
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Album>("ChinookModel.FK__Album__ArtistId__276EDEB3", "Album", value);
                }
            }
        }
    }
}
