/*
 * Employee entity of ChinookModel, tracked by an Entity Framework ObjectContext: each setter
 * reports the change around the write so the context can track it, and SetValidValue enforces the
 * model's null rules. The model's assembly attributes put Employee on the ZeroOrOne end of its
 * association with Customer, so a customer may have no employee.
 */
namespace SilverlightApplication5.Web
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Employee")]
    [global::System.Serializable()]
    public class Employee : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _EmployeeId;
        /// <summary>
        /// Sets only the three non-nullable properties, and does so through their setters, so
        /// CreateEmployee(1, null, "Lee") throws ConstraintException from FirstName before it
        /// returns.
        /// </summary>
        public static Employee CreateEmployee(int employeeId, string firstName, string lastName)
        {
            return new Employee()
            {
                EmployeeId = employeeId,
                FirstName = firstName,
                LastName = lastName
            };
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set
            {
                // An equal value skips the report, so assigning the current id again never counts
                // as a key change. A real change to the key of an entity the context already
                // tracks makes ReportPropertyChanging throw InvalidOperationException.
                if (_EmployeeId != value)
                {
                    this.ReportPropertyChanging("EmployeeId");
                    _EmployeeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EmployeeId");
                }
            }
        }
        private string _FirstName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // Unlike the key, this reports on every set, even when the value is unchanged.
                this.ReportPropertyChanging("FirstName");
                // false marks the property as not nullable, so null throws ConstraintException, as
                // the tests check.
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
                _LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
    }
}
