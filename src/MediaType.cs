/*
 * MediaType entity of ChinookModel: a key plus an optional name, each setter reporting the change
 * before and after the write. Its end of the association with Track is One, unlike Genre's
 * ZeroOrOne, so every track has a media type.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="MediaType")]
    [global::System.Serializable()]
    public class MediaType : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _MediaTypeId;
        /// <summary>
        /// Name is nullable, so only the id is required and Name starts as null.
        /// </summary>
        public static MediaType CreateMediaType(int mediaTypeId)
        {
            return new MediaType()
            {
                MediaTypeId = mediaTypeId
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MediaTypeId
        {
            get
            {
                return _MediaTypeId;
            }
            set
            {
                // The equality check keeps a set to the current key from being reported as a key
                // change.
                if (_MediaTypeId != value)
                {
                    this.ReportPropertyChanging("MediaTypeId");
                    _MediaTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MediaTypeId");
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
                // Nullable, so null is stored rather than rejected.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
    }
}
