/*
 * Tests for the model classes behind the grid. They cover how a SoltaviaRalveniaMap row drops its
 * employer when its state changes, and how it reports required fields through its string indexer,
 * Error and IsValid. They also check that billing cycles, billing types and employers are equal by
 * ID alone, and that the two comparers sort by name. The last test checks that setters raise
 * PropertyChanged only when the value really changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ConverterSlow.Tests
{
    public class ModelTests
    {
        [Fact]
        public void NewStateClearsTheRowsEmployer()
        {
            var employer = new ContractedEmployer(3, "FL", "C");
            var row = new SoltaviaRalveniaMap(1, 1, "FL", "x", employer, false);
            Assert.Same(employer, row.ContractedEmployer);
            // The row's EmployerID is taken from the employer it was given, here 3.
            Assert.Equal(3, row.EmployerID);

            // Switching the state from FL to MI must clear both the employer and its ID, not just
            // one of them.
            row.StateAbbreviation = "MI";

            Assert.Null(row.ContractedEmployer);
            Assert.Null(row.EmployerID);
        }

        [Fact]
        public void RowReportsItsRequiredFields()
        {
            var row = new SoltaviaRalveniaMap(1, 1, "FL", "x", new ContractedEmployer(3, "FL", "C"), false);
            // A valid field gives null from the indexer, and Error is null when no field fails.
            Assert.Null(row["StateAbbreviation"]);
            Assert.Null(row["ContractedEmployer"]);
            Assert.Null(row["EmployerName"]);
            Assert.Null(row.Error);
            Assert.True(row.IsValid);

            // A state of only a space counts as blank, so the state message is raised.
            var blankState = new SoltaviaRalveniaMap(1, 1, " ", "x", new ContractedEmployer(3, "FL", "C"), false);
            Assert.Equal("State Abbreviation is required", blankState["StateAbbreviation"]);
            // The state error stays on StateAbbreviation and does not show up under
            // ContractedEmployer.
            Assert.Null(blankState["ContractedEmployer"]);
            Assert.False(blankState.IsValid);

            // An employer object whose ID is null counts as missing, the same as no employer at
            // all, as the null case below shows.
            row.ContractedEmployer = new ContractedEmployer(null, "FL", "C");
            Assert.Equal("Employer is required", row["ContractedEmployer"]);
            Assert.False(row.IsValid);
            row.ContractedEmployer = null;
            Assert.Equal("Employer is required", row["ContractedEmployer"]);
        }

        [Fact]
        public void BillingCyclesAreTheSameByID()
        {
            // Only BillingCycleID decides equality, so "a" and "b" with ID 1 are equal and must
            // share a hash code.
            var first = new BillingCycle { BillingCycleID = 1, BillingCycleDescription = "a" };
            var sameID = new BillingCycle { BillingCycleID = 1, BillingCycleDescription = "b" };
            var other = new BillingCycle { BillingCycleID = 2 };
            BillingCycle none = null;

            Assert.True(first.Equals(sameID) && first == sameID && !(first != sameID));
            Assert.Equal(first.GetHashCode(), sameID.GetHashCode());
            Assert.False(first.Equals(other) || first == other || !(first != other));
            // Two default instances have the same default ID, so they compare equal as well.
            Assert.True(new BillingCycle().Equals(new BillingCycle()) && new BillingCycle() == new BillingCycle());
            // The == and != operators must take null on either side without throwing, and Equals
            // gives false for null or a string.
            Assert.True(none == null);
            Assert.False(first == none || none == first || first.Equals(null) || first.Equals("x"));
        }

        [Fact]
        public void BillingTypesAreTheSameByID()
        {
            var first = new IxsavexPlanBillingType(1, "a");
            var sameID = new IxsavexPlanBillingType(1, "b");
            var other = new IxsavexPlanBillingType(2, "a");
            IxsavexPlanBillingType none = null;

            Assert.True(first.Equals(sameID) && first == sameID && !(first != sameID));
            Assert.Equal(first.GetHashCode(), sameID.GetHashCode());
            Assert.False(first.Equals(other) || first == other || !(first != other));
            // Default-constructed billing types also match, because both carry the same default
            // ID.
            Assert.True(new IxsavexPlanBillingType().Equals(new IxsavexPlanBillingType()) && new IxsavexPlanBillingType() == new IxsavexPlanBillingType());
            Assert.True(none == null);
            Assert.False(first == none || none == first || first.Equals(null) || first.Equals("x"));
        }

        [Fact]
        public void EmployersAreEqualByIDButNotTheSameReference()
        {
            var first = new ContractedEmployer(1, "FL", "A");
            var sameID = new ContractedEmployer(1, "MI", "B");

            // Equals and GetHashCode go by ID alone, even though the state and the name differ
            // here.
            Assert.True(first.Equals(sameID));
            Assert.Equal(first.GetHashCode(), sameID.GetHashCode());
            // The == operator is not overloaded to match, so it still compares references and is
            // false for two instances.
            Assert.False(first == sameID);
            Assert.False(first.Equals(new ContractedEmployer(2, "FL", "A")));
        }

        [Fact]
        public void ComparersSortByNameAndPutOtherTypesFirst()
        {
            var employers = new ArrayList { new ContractedEmployer(1, "FL", "C"), new ContractedEmployer(2, "FL", "A"), new ContractedEmployer(3, "FL", "B") };
            // The comparers are non-generic, so they take objects from an ArrayList and order
            // employers by their Employer name, giving A, B, C.
            employers.Sort(new ContractedEmployerComparer());
            Assert.Equal(new[] { "A", "B", "C" }, employers.Cast<ContractedEmployer>().Select(e => e.Employer));
            // When either argument is not an employer, Compare returns -1 whichever side it is on.
            Assert.Equal(-1, new ContractedEmployerComparer().Compare(employers[0], "x"));
            Assert.Equal(-1, new ContractedEmployerComparer().Compare("x", employers[0]));

            var billingTypes = new ArrayList { new IxsavexPlanBillingType(1, "Monthly"), new IxsavexPlanBillingType(2, "Annual") };
            // Billing types sort by description, so Annual (ID 2) comes before Monthly (ID 1).
            billingTypes.Sort(new IXSAVEXBillingMethodComparer());
            Assert.Equal(new[] { "Annual", "Monthly" }, billingTypes.Cast<IxsavexPlanBillingType>().Select(b => b.IxsavexPlanBillingTypeDescription));
            Assert.Equal(-1, new IXSAVEXBillingMethodComparer().Compare(billingTypes[0], "x"));
            Assert.Equal(-1, new IXSAVEXBillingMethodComparer().Compare("x", billingTypes[0]));
        }

        [Fact]
        public void SettersRaisePropertyChangedOnlyOnChange()
        {
            var employer = new ContractedEmployer();
            var names = new List<string>();
            employer.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            employer.Employer = "A";
            // Assigning the same "A" a second time raises nothing.
            employer.Employer = "A";
            // FireAllPropertyChanged raises the name it is given, even one that is not a property.
            employer.FireAllPropertyChanged("Anything");

            Assert.Equal(new[] { "Employer", "Anything" }, names);
        }
    }
}
