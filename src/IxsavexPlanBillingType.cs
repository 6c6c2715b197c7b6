/*
 * Holds a billing type's nullable ID and description, and raises PropertyChanged through
 * NotificationObject when a setter stores a new value. Its equality members follow the same
 * ID-only scheme as BillingCycle. So the description never affects Equals, == or the hash code.
 */
namespace ConverterSlow
{
    /// <summary>
    /// Billing type entry. Equality, == and the hash code all use only IxsavexPlanBillingTypeID.
    /// </summary>
    public class IxsavexPlanBillingType : NotificationObject
    {
        #region Fields

        int? _ixsavexPlanBillingTypeID;
        string _ixsavexPlanBillingTypeDescription;

        #endregion // Fields

        #region Constructors

        public IxsavexPlanBillingType()
        {
        }

        /// <summary>
        /// Both values go through the setters, so any non-null argument raises a notification while
        /// the object is built.
        /// </summary>
        public IxsavexPlanBillingType(int? ixsavexPlanBillingTypeID, string ixsavexPlanBillingTypeDescription)
        {
            IxsavexPlanBillingTypeID = ixsavexPlanBillingTypeID;
            IxsavexPlanBillingTypeDescription = ixsavexPlanBillingTypeDescription;
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Sets and gets the IxsavexPlanBillingTypeID property.
        /// </summary>
        public int? IxsavexPlanBillingTypeID
        {
            get { return _ixsavexPlanBillingTypeID; }
            set
            {
                // The lifted int? comparison treats null and null as equal, so no event fires when
                // null is set on a fresh object.
                if (_ixsavexPlanBillingTypeID != value)
                {
                    _ixsavexPlanBillingTypeID = value;
                    FirePropertyChanged(() => IxsavexPlanBillingTypeID);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IxsavexPlanBillingTypeDescription property.
        /// </summary>
        public string IxsavexPlanBillingTypeDescription
        {
            get { return _ixsavexPlanBillingTypeDescription; }
            set
            {
                if (_ixsavexPlanBillingTypeDescription != value)
                {
                    _ixsavexPlanBillingTypeDescription = value;
                    FirePropertyChanged(() => IxsavexPlanBillingTypeDescription);
                }
            }
        }
        #endregion

        public override bool Equals(object obj)
        {
            // Types 3 and 3 compare equal even with different descriptions, and two null IDs
            // compare equal as well.
            if (obj == null || !(obj is IxsavexPlanBillingType)) return false;

            return ((IxsavexPlanBillingType)obj).IxsavexPlanBillingTypeID == IxsavexPlanBillingTypeID;
        }

        public static bool operator ==(IxsavexPlanBillingType a, IxsavexPlanBillingType b)
        {
            // The same reference, both null included, is equal.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // The object casts keep this a reference check; without them the test would call this
            // operator again and recurse.
            if ((object)a == null || (object)b == null)
            {
                return false;
            }

            return a.IxsavexPlanBillingTypeID == b.IxsavexPlanBillingTypeID;
        }

        public static bool operator !=(IxsavexPlanBillingType a, IxsavexPlanBillingType b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            // A null ID hashes to 0. Changing the ID while the object is a dictionary key or a set
            // member moves it to another bucket.
            return IxsavexPlanBillingTypeID.GetHashCode();
        }
    }
}
