/*
 * Holds one billing cycle's ID, description, who began and closed it, and its dates. Each setter
 * raises PropertyChanged through the NotificationObject base, but only when it stores a different
 * value. Identity rests on BillingCycleID alone: Equals, == and GetHashCode all compare or hash
 * that one nullable number. So two objects with the same ID count as equal whatever their other
 * fields hold. The full constructor passes every argument through the property setters, so each
 * argument that differs from the field's default raises a change notification as it is stored.
 */
using System;

namespace ConverterSlow
{
    /// <summary>
    /// A new object from the parameterless constructor has a null ID, so it is equal to any other
    /// cycle whose ID is also null.
    /// </summary>
    public class BillingCycle : NotificationObject
    {
        #region Fields

        int? _billingCycleID;
        string _billingCycleDescription;
        /// <summary>
        /// BeginDate is the only date that is not nullable; it stays DateTime.MinValue until
        /// something sets it.
        /// </summary>
        DateTime _beginDate;
        string _beginBy;
        DateTime? _closeDate;
        string _closeBy;
        DateTime? _firstDateOfCycle;
        DateTime? _lastDateOfCycle;
        DateTime? _billingDataDate;

        #endregion // Fields

        #region Constructors

        public BillingCycle()
        {
        }

        /// <summary>
        /// A setter stays silent when the argument matches the field's default: a null closeDate
        /// leaves CloseDate unchanged and raises nothing.
        /// </summary>
        public BillingCycle(int? id, string description, DateTime beginDate, string beginBy, DateTime? closeDate,
                            string closeBy, DateTime? firstDateOfCycle, DateTime? lastDateOfCycle, DateTime? billingDataDate)
        {
            BillingCycleID = id;
            BillingCycleDescription = description;
            BeginDate = beginDate;
            BeginBy = beginBy;
            CloseDate = closeDate;
            CloseBy = closeBy;
            FirstDateOfCycle = firstDateOfCycle;
            LastDateOfCycle = lastDateOfCycle;
            BillingDataDate = billingDataDate;
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Sets and gets the BillingCycleID property.
        /// </summary>
        public int? BillingCycleID
        {
            get { return _billingCycleID; }
            set
            {
                // This is a lifted comparison on int?, where null and null count as equal, so
                // setting null on a fresh object raises no notification.
                if (_billingCycleID != value)
                {
                    _billingCycleID = value;
                    FirePropertyChanged(() => BillingCycleID);
                }
            }
        }

        /// <summary>
        /// Sets and gets the BillingCycleDescription property.
        /// </summary>
        public string BillingCycleDescription
        {
            get { return _billingCycleDescription; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises nothing.
                if (_billingCycleDescription != value)
                {
                    _billingCycleDescription = value;
                    FirePropertyChanged(() => BillingCycleDescription);
                }
            }
        }

        /// <summary>
        /// Sets and gets the BeginDate property.
        /// </summary>
        public DateTime BeginDate
        {
            get { return _beginDate; }
            set
            {
                if (_beginDate != value)
                {
                    _beginDate = value;
                    FirePropertyChanged(() => BeginDate);
                }
            }
        }

        /// <summary>
        /// Sets and gets the BeginBy property.
        /// </summary>
        public string BeginBy
        {
            get { return _beginBy; }
            set
            {
                if (_beginBy != value)
                {
                    _beginBy = value;
                    FirePropertyChanged(() => BeginBy);
                }
            }
        }

        /// <summary>
        /// Sets and gets the CloseDate property.
        /// </summary>
        public DateTime? CloseDate
        {
            get { return _closeDate; }
            set
            {
                if (_closeDate != value)
                {
                    _closeDate = value;
                    FirePropertyChanged(() => CloseDate);
                }
            }
        }

        /// <summary>
        /// Sets and gets the CloseBy property.
        /// </summary>
        public string CloseBy
        {
            get { return _closeBy; }
            set
            {
                if (_closeBy != value)
                {
                    _closeBy = value;
                    FirePropertyChanged(() => CloseBy);
                }
            }
        }

        /// <summary>
        /// Sets and gets the FirstDateOfCycle property.
        /// </summary>
        public DateTime? FirstDateOfCycle
        {
            get { return _firstDateOfCycle; }
            set
            {
                if (_firstDateOfCycle != value)
                {
                    _firstDateOfCycle = value;
                    FirePropertyChanged(() => FirstDateOfCycle);
                }
            }
        }

        /// <summary>
        /// Sets and gets the LastDateOfCycle property.
        /// </summary>
        public DateTime? LastDateOfCycle
        {
            get { return _lastDateOfCycle; }
            set
            {
                if (_lastDateOfCycle != value)
                {
                    _lastDateOfCycle = value;
                    FirePropertyChanged(() => LastDateOfCycle);
                }
            }
        }

        //Sets and gets the BillingDataDate property.

        public DateTime? BillingDataDate
        {
            get { return _billingDataDate; }
            set
            {
                if (_billingDataDate != value)
                {
                    _billingDataDate = value;
                    FirePropertyChanged(() => BillingDataDate);
                }
            }
        }

        #endregion

        public override bool Equals(object obj)
        {
            // Only the IDs decide the result: cycles with IDs 7 and 7 are equal even if their
            // descriptions differ, and two cycles with null IDs are equal too.
            if (obj == null || !(obj is BillingCycle))
                return false;

            return ((BillingCycle)obj).BillingCycleID == BillingCycleID;
        }

        public static bool operator ==(BillingCycle a, BillingCycle b)
        {
            // The same reference, both null included, is equal.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // The casts to object force a reference comparison; writing a == null here would call
            // this operator again and recurse without end.
            if ((object)a == null || (object)b == null)
            {
                return false;
            }

            // Both sides are non-null here, so this gives the same answer as Equals: lifted int?
            // equality on the two IDs.
            return a.BillingCycleID == b.BillingCycleID;
        }

        public static bool operator !=(BillingCycle a, BillingCycle b)
        {
            // Defining this through == means the two operators can never disagree.
            return !(a == b);
        }

        public override int GetHashCode()
        {
            // Nullable<int>.GetHashCode gives 0 for a null ID and the number's own hash otherwise,
            // which keeps it consistent with Equals. Changing the ID while the object is a
            // dictionary key or a set member moves it to a different hash bucket.
            return BillingCycleID.GetHashCode();
        }
    }
}
