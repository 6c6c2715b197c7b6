/*
 * Holds one employer's nullable ID, state abbreviation and name, and each setter raises
 * PropertyChanged only when the stored value really changes. Equals and GetHashCode use only
 * EmployerID. The == operator is not overloaded, so it still compares references.
 */
namespace ConverterSlow
{
    public class ContractedEmployer : NotificationObject
    {
        #region Fields

        int? _employerID;
        string _stateAbbreviation;
        string _employer;

        #endregion // Fields

        #region Constructors

        public ContractedEmployer()
        {
        }

        /// <summary>
        /// Each argument goes through its property setter, so any non-null argument raises a
        /// notification while the object is being built.
        /// </summary>
        public ContractedEmployer(int? employerID, string stateAbbreviation, string employer)
        {
            EmployerID = employerID;
            StateAbbreviation = stateAbbreviation;
            Employer = employer;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Sets and gets the EmployerID property.
        /// </summary>
        public int? EmployerID
        {
            get { return _employerID; }
            set
            {
                if (_employerID != value)
                {
                    _employerID = value;
                    FirePropertyChanged(() => EmployerID);
                }
            }
        }

        /// <summary>
        /// Sets and gets the StateAbbreviation property.
        /// </summary>
        public string StateAbbreviation
        {
            get { return _stateAbbreviation; }
            set
            {
                if (_stateAbbreviation != value)
                {
                    _stateAbbreviation = value;
                    FirePropertyChanged(() => StateAbbreviation);
                }
            }
        }

        /// <summary>
        /// Sets and gets the Employer property.
        /// </summary>
        public string Employer
        {
            get { return _employer; }
            set
            {
                if (_employer != value)
                {
                    _employer = value;
                    FirePropertyChanged(() => Employer);
                }
            }
        }
        #endregion

        public override bool Equals(object obj)
        {
            // Two employers with ID 4 are equal under Equals even if their names differ; two
            // employers with null IDs are also equal.
            if (obj == null || !(obj is ContractedEmployer))
                return false;

            return ((ContractedEmployer)obj).EmployerID == EmployerID;
        }

        public override int GetHashCode()
        {
            // A null ID hashes to 0, which keeps the hash consistent with Equals; changing
            // EmployerID while the object sits in a hash-based set moves its bucket.
            return EmployerID.GetHashCode();
        }
    }
}
