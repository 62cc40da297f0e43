/*
 * Maps a Playlist row of the ChinookModel to an Entity Framework entity object, with warning 1591
 * about missing XML comments suppressed until the restore at the end. The scalar setters wrap each
 * assignment in ReportPropertyChanging and ReportPropertyChanged so the object context's change
 * tracking records edits. The Track collection has no backing field and is fetched from the
 * relationship manager under the PlaylistTrack association.
 */
#pragma warning disable 1591

namespace SilverlightApplication5.Web
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Playlist")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Playlist : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Playlist object.
        /// </summary>
        /// <param name="playlistId">Initial value of the PlaylistId property.</param>
        public static Playlist CreatePlaylist(int playlistId)
        {
            // Only the key is set here, and Name stays null, which its nullable mapping permits.
            Playlist playlist = new Playlist();
            playlist.PlaylistId = playlistId;
            return playlist;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int PlaylistId
        {
            get
            {
                return _PlaylistId;
            }
            set
            {
                // Assigning the current value again is skipped, so no notifications fire and a
                // no-op key write does not mark the entity modified.
                if (_PlaylistId != value)
                {
                    ReportPropertyChanging("PlaylistId");
                    _PlaylistId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PlaylistId");
                }
            }
        }
        private int _PlaylistId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Unlike PlaylistId, this setter reports a change even when the same string is
                // assigned again.
                ReportPropertyChanging("Name");
                // The true argument allows null, so clearing Name is accepted.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        #endregion

        #region Complex Type Properties
    

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "PlaylistTrack", "Track")]
        public EntityCollection<Track> Track
        {
            get
            {
                // Each call asks the relationship manager for the collection at the Track end of
                // ChinookModel.PlaylistTrack.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.PlaylistTrack", "Track");
            }
            set
            {
                // A null value is ignored and leaves the existing collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.PlaylistTrack", "Track", value);
                }
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
