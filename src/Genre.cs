/*
 * Genre entity of ChinookModel: a key and an optional name, with setters that report each change
 * to the tracking context and pass values through SetValidValue. Genre is on the ZeroOrOne end of
 * its association with Track, so a track's Genre can be null.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Genre")]
    [global::System.Serializable()]
    public class Genre : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _GenreId;
        /// <summary>
        /// Only the key is required because Name is nullable, so the new genre's Name stays null.
        /// </summary>
        public static Genre CreateGenre(int genreId)
        {
            return new Genre()
            {
                GenreId = genreId
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GenreId
        {
            get
            {
                return _GenreId;
            }
            set
            {
                // The report is skipped when the key is unchanged, so reassigning the same id to a
                // tracked entity is not treated as a key change.
                if (_GenreId != value)
                {
                    this.ReportPropertyChanging("GenreId");
                    _GenreId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("GenreId");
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
                // true allows null, so clearing Name never throws.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
    }
}
