/*
 * Invoice entity of ChinookModel with two required integer properties, whose setters report each
 * change to the tracking context around the write. In the model, Invoice is on the Many end and
 * Customer on the One end of their association, so each invoice belongs to exactly one customer.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Invoice")]
    [global::System.Serializable()]
    public class Invoice : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _InvoiceId;
        /// <summary>
        /// Both properties are non-nullable, so the factory requires both. SetValidValue passes
        /// integers through unchanged, so 0 and negative ids are accepted.
        /// </summary>
        public static Invoice CreateInvoice(int invoiceId, int customerId)
        {
            return new Invoice()
            {
                InvoiceId = invoiceId,
                CustomerId = customerId
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                // Equal keys skip the report, so a set that leaves the key as it was does not
                // reach the tracker as a key change.
                if (_InvoiceId != value)
                {
                    this.ReportPropertyChanging("InvoiceId");
                    _InvoiceId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("InvoiceId");
                }
            }
        }
        private int _CustomerId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // Reports on every set, even for an equal value, unlike InvoiceId.
                this.ReportPropertyChanging("CustomerId");
                _CustomerId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerId");
            }
        }
    }
}
