/*
 * Turns a state abbreviation into the list of employers to offer for it, showing the wait cursor
 * while it works. A string value picks one of the shared SampleData collections, but only once
 * GlobalContractedEmployerInfo.VendorID is set. A null or non-string value goes straight to the
 * complete collection with no delay.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;
using System.Windows.Data;

namespace ConverterSlow.Converters
{
    public class StateEmployerConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            using (new WaitCursor())
            {
                ObservableCollection<ContractedEmployer> result = new ObservableCollection<ContractedEmployer>();
                if (value != null && value is string)
                {
                    string val = value.ToString();
                    // While VendorID is null, a string value leaves result as the new empty
                    // collection, so the view gets no employers.
                    if (GlobalContractedEmployerInfo.VendorID != null)
                    {
                        // This is an exact, case-sensitive match: "FL" gives the ten Florida
                        // employers, while "fl" or "TX" falls through to the complete list of
                        // fifteen.
                        if (val == "FL")
                        {
                            // The shared collection object itself is returned, not a copy, so
                            // every binding that converts "FL" gets the same instance.
                            result = SampleData.floridaCollection;
                            //Simulates latency
                            Thread.Sleep(100);
                        }
                        else if (val == "MI")
                        {
                            result = SampleData.michiganCollection;
                            //Simulates latency
                            Thread.Sleep(100);
                        }
                        else
                        {
                            result = SampleData.completeCollection;
                            //Simulates latency
                            Thread.Sleep(100);
                        }
                    }
                }
                else
                {
                    result = SampleData.completeCollection;
                }

                return result;
            } //WaitCursor
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any binding that writes a value back would throw here, so this converter fits
            // one-way bindings only.
            throw new NotImplementedException();
        }

        #endregion
    }
}
