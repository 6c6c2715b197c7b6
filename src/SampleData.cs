/*
 * Builds fixed employer data in three static collections: fifteen employers with IDs 1 to 15, ten
 * in Florida and five in Michigan. CreateSampleData must run before anything reads the fields,
 * because they stay null until then. VM calls it in Setup, and StateEmployerConverter returns
 * these collections directly. The state collections hold the same object instances as the complete
 * one, so a property changed on an employer shows in both lists.
 */
using System.Collections.ObjectModel;

namespace ConverterSlow
{
    public static class SampleData
    {
        public static ObservableCollection<ContractedEmployer> completeCollection;
        public static ObservableCollection<ContractedEmployer> floridaCollection;
        public static ObservableCollection<ContractedEmployer> michiganCollection;

        public static void CreateSampleData()
        {
            // Each call replaces all three collections with new objects, so bindings that already
            // hold the old instances keep seeing the old data.
            completeCollection = new ObservableCollection<ContractedEmployer>();
            floridaCollection = new ObservableCollection<ContractedEmployer>();
            michiganCollection = new ObservableCollection<ContractedEmployer>();

            #region InitializedAndFilled

            // The names are single letters in ID order, so sorting with ContractedEmployerComparer
            // by name gives the same order as sorting by ID.
            ContractedEmployer fl1 = new ContractedEmployer(1, "FL", "A");
            ContractedEmployer fl2 = new ContractedEmployer(2, "FL", "B");
            ContractedEmployer fl3 = new ContractedEmployer(3, "FL", "C");
            ContractedEmployer fl4 = new ContractedEmployer(4, "FL", "D");
            ContractedEmployer fl5 = new ContractedEmployer(5, "FL", "E");
            ContractedEmployer fl6 = new ContractedEmployer(6, "FL", "F");
            ContractedEmployer fl7 = new ContractedEmployer(7, "FL", "G");
            ContractedEmployer fl8 = new ContractedEmployer(8, "FL", "H");
            ContractedEmployer fl9 = new ContractedEmployer(9, "FL", "I");
            ContractedEmployer fl10 = new ContractedEmployer(10, "FL", "J");
            ContractedEmployer mi1 = new ContractedEmployer(11, "MI", "K");
            ContractedEmployer mi2 = new ContractedEmployer(12, "MI", "L");
            ContractedEmployer mi3 = new ContractedEmployer(13, "MI", "M");
            ContractedEmployer mi4 = new ContractedEmployer(14, "MI", "N");
            ContractedEmployer mi5 = new ContractedEmployer(15, "MI", "O");

            completeCollection.Add(fl1);
            completeCollection.Add(fl2);
            completeCollection.Add(fl3);
            completeCollection.Add(fl4);
            completeCollection.Add(fl5);
            completeCollection.Add(fl6);
            completeCollection.Add(fl7);
            completeCollection.Add(fl8);
            completeCollection.Add(fl9);
            completeCollection.Add(fl10);
            completeCollection.Add(mi1);
            completeCollection.Add(mi2);
            completeCollection.Add(mi3);
            completeCollection.Add(mi4);
            completeCollection.Add(mi5);

            #endregion

            #region State Collections Filled

            // The same references are added again, not copies: fl1 here is the object at index 0
            // of completeCollection.
            floridaCollection.Add(fl1);
            floridaCollection.Add(fl2);
            floridaCollection.Add(fl3);
            floridaCollection.Add(fl4);
            floridaCollection.Add(fl5);
            floridaCollection.Add(fl6);
            floridaCollection.Add(fl7);
            floridaCollection.Add(fl8);
            floridaCollection.Add(fl9);
            floridaCollection.Add(fl10);
            michiganCollection.Add(mi1);
            michiganCollection.Add(mi2);
            michiganCollection.Add(mi3);
            michiganCollection.Add(mi4);
            michiganCollection.Add(mi5);

            #endregion
        }
    }
}
