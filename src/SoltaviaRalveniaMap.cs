/*
 * Represents one editable row that links a state to a contracted employer, with change
 * notification on each property and IDataErrorInfo validation for WPF bindings. Setting
 * StateAbbreviation to a new value clears ContractedEmployer. Setting ContractedEmployer copies
 * its EmployerID into EmployerID, or nulls EmployerID when the employer is null. Validation covers
 * only the names in ValidatedProperties: IsValid checks all of them, and the indexer answers a
 * binding's question about a single property.
 */
using System.ComponentModel;
using System.Windows;

namespace ConverterSlow
{
    public class SoltaviaRalveniaMap : NotificationObject, IDataErrorInfo
    {
        #region Fields

        int? _soltaviaRalveniaDistrictsID;
        int? _employerID;
        string _stateAbbreviation;
        string _employerName;
        ContractedEmployer _contractedEmployer;
        bool _remove;
        bool _isDirty;

        #endregion // Fields

        /// <summary>
        /// These names must match the case labels in GetValidationError exactly; a name with no
        /// case yields no error and so always passes.
        /// </summary>
        public readonly string[] ValidatedProperties = { "StateAbbreviation", "ContractedEmployer" };

        #region Constructors

        public SoltaviaRalveniaMap()
        {
        }

        /// <summary>
        /// Order matters: StateAbbreviation is set before ContractedEmployer because setting the
        /// state clears the employer. A non-null contractedEmployer overwrites the employerID
        /// argument, so (0, 0, "FL", "x", employer with ID 1, false) ends with EmployerID 1. With a
        /// null contractedEmployer, nothing is cleared and employerID is kept.
        /// </summary>
        public SoltaviaRalveniaMap(int? soltaviaRalveniaDistrictsID, int? employerID, string stateAbbreviation, string employerName, ContractedEmployer contractedEmployer, bool remove)
        {
            SoltaviaRalveniaDistrictsID = soltaviaRalveniaDistrictsID;
            EmployerID = employerID;
            StateAbbreviation = stateAbbreviation;
            EmployerName = employerName;
            ContractedEmployer = contractedEmployer;
            Remove = remove;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Sets and gets the SoltaviaRalveniaDistrictsID property.
        /// </summary>
        public int? SoltaviaRalveniaDistrictsID
        {
            get { return _soltaviaRalveniaDistrictsID; }
            set
            {
                if (_soltaviaRalveniaDistrictsID != value)
                {
                    _soltaviaRalveniaDistrictsID = value;
                    FirePropertyChanged(() => SoltaviaRalveniaDistrictsID);
                }
            }
        }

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
                    // The employer is cleared before the state's own notification, so listeners
                    // see EmployerID and ContractedEmployer change first. If no employer was set,
                    // nothing is raised here.
                    ContractedEmployer = null;
                    FirePropertyChanged(() => StateAbbreviation);
                }
            }
        }

        /// <summary>
        /// Sets and gets the EmployerName property.
        /// </summary>
        public string EmployerName
        {
            get { return _employerName; }
            set
            {
                if (_employerName != value)
                {
                    _employerName = value;
                    FirePropertyChanged(() => EmployerName);
                }
            }
        }

        public ContractedEmployer ContractedEmployer
        {
            get { return _contractedEmployer; }
            set
            {
                // ContractedEmployer has no == overload, so this compares references: a different
                // object with the same EmployerID still counts as a change.
                if (_contractedEmployer != value)
                {
                    _contractedEmployer = value;

                    // Keeps EmployerID in step with the chosen employer; EmployerID's notification
                    // fires before ContractedEmployer's.
                    if (_contractedEmployer != null)
                    {
                        EmployerID = _contractedEmployer.EmployerID; 
                    }
                    else
                    {
                        EmployerID = null;
                    }

                    FirePropertyChanged(() => ContractedEmployer);
                }
            }
        }

        /// <summary>
        /// Sets and gets the Remove property.
        /// </summary>
        public bool Remove
        {
            get { return _remove; }
            set
            {
                if (_remove != value)
                {
                    _remove = value;
                    FirePropertyChanged(() => Remove);
                }
            }
        }

        /// <summary>
        /// Sets and gets the IsDirty property.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isDirty != value)
                {
                    _isDirty = value;
                    FirePropertyChanged(() => IsDirty);
                }
            }
        }
        #endregion

        public bool IsValid
        {
            get
            {
                // Stops at the first property with an error: when both the state and the employer
                // are missing, it returns false after checking the state alone.
                foreach (string property in ValidatedProperties)
                    if (this.GetValidationError(property) != null)
                        return false;

                return true;
            }
        }

        private string GetValidationError(string propertyName)
        {
            string error = null;

            switch (propertyName)
            {
                case "StateAbbreviation":
                    // Whitespace counts as missing, so " " fails just as null or empty does.
                    if (string.IsNullOrWhiteSpace(StateAbbreviation))
                    {
                        error = "State Abbreviation is required";
                    }
                    break;
                case "ContractedEmployer":
                    // An employer object whose EmployerID is null fails the same way as no
                    // employer at all, with the same message.
                    if (ContractedEmployer == null)
                    {
                        error = "Employer is required";
                    }
                    else if (ContractedEmployer.EmployerID == null)
                    {
                        error = "Employer is required";
                    }
                    break;
            }

            return error;
        }

        /// <summary>
        /// WPF asks this for each bound property when ValidatesOnDataErrors is on, and a non-null
        /// string marks that field as invalid.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                return GetValidationError(columnName);
            }
        }
        public string Error
        {
            // The object-level error is always null, so errors are reported only per property.
            get { return null; }
        }
    }
}
