/*
 * Tests for VM's start-up data. Building a VM fills AllItems with 150 rows from SampleData and
 * sets the shared VendorID. LoadedCommand adds the same number of rows again, and
 * GlobalContractedEmployerInfo.Clear resets the values VM leaves in the statics.
 */
using System;
using System.Linq;
using Xunit;

namespace ConverterSlow.Tests
{
    // VM fills the static SampleData and GlobalContractedEmployerInfo, so these tests stay in one
    // class and run one at a time.
    public class VMTests
    {
        [Fact]
        public void NewVMFillsTheGridFromSampleData()
        {
            var vm = new VM();

            Assert.Equal(150, vm.AllItems.Count);
            foreach (var row in vm.AllItems)
            {
                var stateEmployers = row.StateAbbreviation == "FL" ? SampleData.floridaCollection : SampleData.michiganCollection;
                // A ReferenceEquals check is used because employers are Equal by ID alone, so each
                // row must hold the very instance from its state's collection.
                Assert.Contains(stateEmployers, employer => ReferenceEquals(employer, row.ContractedEmployer));
                Assert.Equal(row.ContractedEmployer.EmployerID, row.EmployerID);
                Assert.True(row.IsValid);
            }
            Assert.All(SampleData.completeCollection,
                employer => Assert.Equal(10, vm.AllItems.Count(row => ReferenceEquals(row.ContractedEmployer, employer))));
            Assert.Equal(new[] { "FL", "MI" }, vm.States);
            Assert.Equal(32, GlobalContractedEmployerInfo.VendorID);
        }

        [Fact]
        public void LoadedCommandAddsAnotherSetOfRows()
        {
            var vm = new VM();

            vm.LoadedCommand.Execute(null);

            // 300 is the 150 rows from construction plus another 150.
            Assert.Equal(300, vm.AllItems.Count);
        }

        [Fact]
        public void ClearUndoesWhatVMSet()
        {
            // The VM is built only to fill the statics, and BillingDate is set by hand so that
            // Clear has a non-null date to reset.
            new VM();
            GlobalContractedEmployerInfo.BillingDate = DateTime.Today;

            GlobalContractedEmployerInfo.Clear();

            Assert.Null(GlobalContractedEmployerInfo.VendorID);
            Assert.Null(GlobalContractedEmployerInfo.BillingDate);
        }
    }
}
