/*
 * View model for the main window. It builds 150 SoltaviaRalveniaMap rows from the sample employers
 * and offers the state list "FL" and "MI" for them. The constructor runs Setup, which creates the
 * collections and the sample data, then fills them at once through LoadedCommandExecuted. Each
 * property setter calls MVVM Light's RaisePropertyChanged only when the reference or string
 * actually changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace ConverterSlow
{
    public class VM : ViewModelBase
    {
        private ObservableCollection<SoltaviaRalveniaMap> _allItems;
        private SoltaviaRalveniaMap _selectedItem;
        private ObservableCollection<string> _states;
        private string _state;
        private static readonly Random _random = new Random();

        public VM()
        {
            // Setup must come first: the fill reads AllItems, States and
            // SampleData.completeCollection, which are null until Setup creates them.
            Setup();
            LoadedCommandExecuted();
        }

        public ObservableCollection<SoltaviaRalveniaMap> AllItems
        {
            get { return _allItems; }
            set
            {
                if (_allItems != value)
                {
                    _allItems = value;
                    base.RaisePropertyChanged(() => AllItems);
                }
            }
        }

        public SoltaviaRalveniaMap SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    base.RaisePropertyChanged(() => SelectedItem);
                }
            }
        }

        public ObservableCollection<string> States
        {
            get { return _states; }
            set
            {
                if (_states != value)
                {
                    _states = value;
                    base.RaisePropertyChanged(() => States);
                }
            }
        }

        public string State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;
                    base.RaisePropertyChanged(() => State);
                }
            }
        }

        #region Setup
        private void Setup()
        {
            AllItems = new ObservableCollection<SoltaviaRalveniaMap>();
            States = new ObservableCollection<string>();
            AddCommands();
            SampleData.CreateSampleData();
        }

        #region Commands

        private void AddCommands()
        {
            // LoadedCommand runs the same fill as the constructor and nothing is cleared first, so
            // executing it appends another 150 rows plus a second "FL" and "MI".
            LoadedCommand = new RelayCommand(() => LoadedCommandExecuted());
        }

        #region LoadedCommand

        public RelayCommand LoadedCommand { get; private set; }

        private void LoadedCommandExecuted()
        {
            SetupBackgroundWorker();
        }

        #endregion

        #endregion
        #endregion

        #region CreateAllGrids

        private void SetupBackgroundWorker()
        {
            try
            {
                // StateEmployerConverter returns an empty list for a string state while VendorID
                // is null, so setting VendorID here lets the per-state lists reach the view.
                GlobalContractedEmployerInfo.VendorID = 32;

                for (int j = 0; j < 10; j++)
                {

                    // Each sample employer gets a row on every pass: 15 rows per pass, 150 in all.
                    for (int i = 0; i < SampleData.completeCollection.Count; i++)
                    {
                        // One Random for all rows: a new one per row is seeded from the clock, so
                        // rows built close together would get the same number.
                        string employerName = _random.Next(1000).ToString();

                        // The row index i is passed as both IDs, but the ContractedEmployer setter
                        // then replaces EmployerID with the employer's own ID, so row 0 ends with
                        // EmployerID 1. Because i restarts on each pass,
                        // SoltaviaRalveniaDistrictsID repeats 0 to 14 ten times.
                        AllItems.Add(new SoltaviaRalveniaMap(i, i, SampleData.completeCollection[i].StateAbbreviation, employerName, SampleData.completeCollection[i], false));
                    }
                }

                States.Add("FL");
                States.Add("MI");

            }
            catch
            {
            }
        }
        #endregion
    }
}
