/*
 * InvoiceLine entity of ChinookModel, holding its own key and a track id, with setters that report
 * each change to the tracking context. The Track end of their association is One, so every invoice
 * line has exactly one track, while one track may appear on many lines.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="InvoiceLine")]
    [global::System.Serializable()]
    public class InvoiceLine : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _InvoiceLineId;
        /// <summary>
        /// Integer setters pass values through SetValidValue unchanged, so CreateInvoiceLine(2, 7)
        /// gives a line with InvoiceLineId 2 and TrackId 7. Nothing here checks that track 7
        /// exists.
        /// </summary>
        public static InvoiceLine CreateInvoiceLine(int invoiceLineId, int trackId)
        {
            return new InvoiceLine()
            {
                InvoiceLineId = invoiceLineId,
                TrackId = trackId
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceLineId
        {
            get
            {
                return _InvoiceLineId;
            }
            set
            {
                // Only a real change to the key is reported, so reassigning the same id never
                // reaches the tracker as a key change.
                if (_InvoiceLineId != value)
                {
                    this.ReportPropertyChanging("InvoiceLineId");
                    _InvoiceLineId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("InvoiceLineId");
                }
            }
        }
        private int _TrackId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TrackId
        {
            get
            {
                return _TrackId;
            }
            set
            {
                // Reports even when the value is unchanged, unlike the key setter.
                this.ReportPropertyChanging("TrackId");
                _TrackId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TrackId");
            }
        }
    }
}
