/*
 * Defines the entity for the Customer type of the ChinookModel conceptual model: an integer key,
 * contact and address strings, a nullable SupportRepId, a reference to one Employee and a
 * collection of Invoice entities. Required strings pass false to SetValidValue and optional ones
 * pass true, so the nullability in each EdmScalarProperty attribute is enforced at assignment
 * time. Every setter reports the change to the change tracker around the write, and only the key
 * setter skips that when the value is unchanged. Relationships go through the RelationshipManager
 * rather than through fields.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Customer")]
    [global::System.Serializable()]
    public class Customer : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _CustomerId;
        /// <summary>
        /// Requires the four non-nullable members: key, first name, last name and email. Each goes
        /// through its setter, so a null among the three strings throws. Example: CreateCustomer(7,
        /// "A", "B", "c") yields CustomerId 7 with Company, the address fields and SupportRepId
        /// still null, and no employee or invoices linked.
        /// </summary>
        public static Customer CreateCustomer(int customerId, string firstName, string lastName, string email)
        {
            return new Customer()
            {
                CustomerId = customerId,
                FirstName = firstName,
                LastName = lastName,
                Email = email
            };
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // The guard lets code assign the current key again without a change notice; a real
                // change to a tracked entity's key is rejected by the Entity Framework.
                if (_CustomerId != value)
                {
                    this.ReportPropertyChanging("CustomerId");
                    _CustomerId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CustomerId");
                }
            }
        }
        private string _FirstName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // FirstName is reported as changing even when the value is the same, so a no-op
                // assignment can still mark the entity modified.
                this.ReportPropertyChanging("FirstName");
                // The false flag rejects null with an exception, matching IsNullable=false; an
                // empty string is still accepted.
                _FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _LastName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                // Follows the same non-null rule as FirstName.
                _LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private string _Company;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Company
        {
            get
            {
                return _Company;
            }
            set
            {
                this.ReportPropertyChanging("Company");
                // Company and the address, phone and fax fields below all pass true, so null is a
                // valid way to clear them.
                _Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Company");
            }
        }
        private string _Address;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                // Like the other optional fields, any string or null is accepted here, with no
                // length or format check in this class.
                _Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }
        private string _City;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                this.ReportPropertyChanging("City");
                _City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        private string _State;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                _State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("State");
            }
        }
        private string _Country;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                this.ReportPropertyChanging("Country");
                _Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        private string _PostalCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                this.ReportPropertyChanging("PostalCode");
                // PostalCode is held as a string, so leading zeros and letters are kept as given.
                _PostalCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostalCode");
            }
        }
        private string _Phone;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                this.ReportPropertyChanging("Phone");
                _Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
            }
        }
        private string _Fax;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                _Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
            }
        }
        private string _Email;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                // Email is required like the names, so a null email throws; its format is not
                // checked here.
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Email");
            }
        }
        /// <summary>
        /// Being nullable, this can hold no value, and SetValidValue passes null through.
        /// </summary>
        private global::System.Nullable<int> _SupportRepId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SupportRepId
        {
            get
            {
                return _SupportRepId;
            }
            set
            {
                this.ReportPropertyChanging("SupportRepId");
                // This setter changes only the scalar; it does not by itself load or replace the
                // Employee reference below.
                _SupportRepId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SupportRepId");
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Customer__Suppor__2C3393D0", "Employee")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Employee Employee
        {
            get
            {
                // Returns the related employee, or null when none is loaded or linked; with the
                // context's lazy loading on, the first read may query the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Employee>("ChinookModel.FK__Customer__Suppor__2C3393D0", "Employee").Value;
            }
            // Assigning an employee links it through the relationship manager; assigning null
            // removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Employee>("ChinookModel.FK__Customer__Suppor__2C3393D0", "Employee").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference object itself, for example for an explicit Load call or a check of
        /// IsLoaded; BrowsableAttribute(false) hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Employee> EmployeeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Employee>("ChinookModel.FK__Customer__Suppor__2C3393D0", "Employee");
            }
            set
            {
                // Null assignments are dropped, so this setter can only initialize the reference,
                // never clear it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Employee>("ChinookModel.FK__Customer__Suppor__2C3393D0", "Employee", value);
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep invoices out of XML and SOAP serialization. DataMember
        /// still includes them for data-contract serialization, where IsReference on the class
        /// keeps reference cycles from recursing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Invoice__Custome__2D27B809", "Invoice")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Invoice> Invoice
        {
            get
            {
                // Returns the same live collection each time. Adding an invoice to it links that
                // invoice to this customer, and enumerating it may lazily load invoices.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Invoice>("ChinookModel.FK__Invoice__Custome__2D27B809", "Invoice");
            }
            set
            {
                // A null collection is ignored; a non-null one is attached through
                // InitializeRelatedCollection as this end of the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Invoice>("ChinookModel.FK__Invoice__Custome__2D27B809", "Invoice", value);
                }
            }
        }
    }
}
