/*
 * Defines an Entity Framework entity for the ChinookModel "Track" type, exposed by the
 * SilverlightApplication5.Web namespace. Each scalar property keeps its value in a private field
 * and wraps the assignment between ReportPropertyChanging and ReportPropertyChanged calls
 * inherited from EntityObject, so the framework's change tracking sees every edit. Navigation
 * properties keep no fields of their own: every access goes through the RelationshipManager, keyed
 * by the relationship name and the target role, so related Album, Genre, MediaType, InvoiceLine
 * and Playlist objects are held by the framework. CreateTrack is the factory for a track with its
 * non-nullable values set.
 */
namespace SilverlightApplication5.Web
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serializable and a data contract with IsReference=true, so a graph such as Track to Album
    /// and back is written with object references instead of being repeated endlessly.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Track")]
    [DataContractAttribute(IsReference=true)]
    public class Track : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Track object.
        /// </summary>
        /// <param name="trackId">Initial value of the TrackId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="mediaTypeId">Initial value of the MediaTypeId property.</param>
        /// <param name="milliseconds">Initial value of the Milliseconds property.</param>
        /// <param name="unitPrice">Initial value of the UnitPrice property.</param>
        public static Track CreateTrack(int trackId, string name, int mediaTypeId, int milliseconds, decimal unitPrice)
        {
            // Sets only the five non-nullable scalars; AlbumId, GenreId, Composer and Bytes keep
            // their defaults, which is null for each of them.
            Track track = new Track();
            track.TrackId = trackId;
            // Name goes through the same setter as any later edit, so a null name here meets the
            // non-nullable check in the Name setter.
            track.Name = name;
            track.MediaTypeId = mediaTypeId;
            track.Milliseconds = milliseconds;
            track.UnitPrice = unitPrice;
            return track;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// TrackId is the entity key, marked by EntityKeyProperty=true; the other scalars are
        /// ordinary non-key columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int TrackId
        {
            get
            {
                return _TrackId;
            }
            set
            {
                // Unlike the other setters, this one reports nothing when the same key is assigned
                // again, so writing an unchanged key to a tracked entity does not appear as a key
                // change.
                if (_TrackId != value)
                {
                    // The changing report comes before the field write and the changed report
                    // after it, so the framework can read the old value first and then the new
                    // one; reordering these breaks that pairing.
                    ReportPropertyChanging("TrackId");
                    _TrackId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TrackId");
                }
            }
        }
        private int _TrackId;
        
        /// <summary>
        /// The Name, MediaTypeId, Milliseconds and UnitPrice setters notify on every assignment,
        /// even when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The false argument marks the string as non-nullable, so SetValidValue rejects
                // null instead of storing it.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        /// <summary>
        /// IsNullable=true pairs with Nullable&lt;int&gt;; a track may have no album id, and the
        /// setter stores null as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AlbumId
        {
            get
            {
                return _AlbumId;
            }
            set
            {
                ReportPropertyChanging("AlbumId");
                _AlbumId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlbumId");
            }
        }
        private Nullable<int> _AlbumId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MediaTypeId
        {
            get
            {
                return _MediaTypeId;
            }
            set
            {
                ReportPropertyChanging("MediaTypeId");
                _MediaTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MediaTypeId");
            }
        }
        /// <summary>
        /// The MediaTypeId scalar and the MediaType navigation property are separate values; this
        /// setter does not update MediaType.
        /// </summary>
        private int _MediaTypeId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> GenreId
        {
            get
            {
                return _GenreId;
            }
            set
            {
                ReportPropertyChanging("GenreId");
                _GenreId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GenreId");
            }
        }
        private Nullable<int> _GenreId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Composer
        {
            get
            {
                return _Composer;
            }
            set
            {
                ReportPropertyChanging("Composer");
                // Composer passes true, so null is accepted and stored, matching IsNullable=true
                // on its attribute.
                _Composer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Composer");
            }
        }
        private string _Composer;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Milliseconds
        {
            get
            {
                return _Milliseconds;
            }
            set
            {
                ReportPropertyChanging("Milliseconds");
                // The int is stored as given; no range check is made, so zero or negative
                // durations pass through.
                _Milliseconds = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Milliseconds");
            }
        }
        private int _Milliseconds;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Bytes
        {
            get
            {
                return _Bytes;
            }
            set
            {
                ReportPropertyChanging("Bytes");
                // Bytes may be null, so a track without a known size needs no placeholder number.
                _Bytes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Bytes");
            }
        }
        private Nullable<int> _Bytes;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                ReportPropertyChanging("UnitPrice");
                // UnitPrice is a decimal and is stored without rounding or any sign check.
                _UnitPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitPrice");
            }
        }
        private decimal _UnitPrice;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this object out of XML and SOAP output, while DataMember
        /// still includes it in data contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__AlbumId__286302EC", "Album")]
        public Album Album
        {
            get
            {
                // Returns the Value of the EntityReference, which is null when no album is related
                // or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album").Value;
            }
            // Assigning the Value sets the related album through the RelationshipManager; null
            // clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album").Value = value;
            }
        }
        /// <summary>
        /// Returns the reference object itself, through which the related album can be loaded or
        /// inspected; Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Album> AlbumReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album");
            }
            set
            {
                // A null assignment is ignored, so the existing reference is kept; a non-null one
                // is attached with InitializeRelatedReference, which lets a deserialized reference
                // be restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Album>("ChinookModel.FK__Track__AlbumId__286302EC", "Album", value);
                }
            }
        }
        /// <summary>
        /// Same pattern as Album, using the GenreId relationship; a track may have no genre.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__GenreId__2A4B4B5E", "Genre")]
        public Genre Genre
        {
            get
            {
                // Yields null when no genre is related or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Genre> GenreReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Genre>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Genre", value);
                }
            }
        }
        /// <summary>
        /// The InvoiceLine side is a collection, because one track can appear on many invoice
        /// lines.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__InvoiceLi__Track__2E1BDC42", "InvoiceLine")]
        public EntityCollection<InvoiceLine> InvoiceLine
        {
            get
            {
                // The collection comes from the RelationshipManager, so items added to it join
                // that relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvoiceLine>("ChinookModel.FK__InvoiceLi__Track__2E1BDC42", "InvoiceLine");
            }
            set
            {
                // Null is ignored; a non-null collection is attached through
                // InitializeRelatedCollection rather than replacing the tracked one by reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvoiceLine>("ChinookModel.FK__InvoiceLi__Track__2E1BDC42", "InvoiceLine", value);
                }
            }
        }
        /// <summary>
        /// MediaType follows the same single-reference pattern as Album and Genre.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__MediaType__29572725", "MediaType")]
        public MediaType MediaType
        {
            get
            {
                // Yields null when the media type has not been loaded into this reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MediaType> MediaTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MediaType>("ChinookModel.FK__Track__MediaType__29572725", "MediaType", value);
                }
            }
        }
        /// <summary>
        /// The Playlist relationship is named PlaylistTrack instead of a key constraint name, and
        /// both sides are collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "PlaylistTrack", "Playlist")]
        public EntityCollection<Playlist> Playlist
        {
            get
            {
                // Returns the playlists this track belongs to, as tracked by the
                // RelationshipManager under the PlaylistTrack relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Playlist>("ChinookModel.PlaylistTrack", "Playlist");
            }
            set
            {
                // As with the other navigation setters, a null value leaves the current collection
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Playlist>("ChinookModel.PlaylistTrack", "Playlist", value);
                }
            }
        }

        #endregion

    }
}
