/*
 * Holds a process-wide billing date and vendor ID in static fields; StateEmployerConverter reads
 * VendorID, and Clear sets both back to null.
 */
using System;

namespace ConverterSlow
{
    public static class GlobalContractedEmployerInfo
    {
        static DateTime? _billingDate;
        static int? _vendorID;

        public static DateTime? BillingDate
        {
            get { return _billingDate; }
            set { _billingDate = value; }
        }

        public static int? VendorID
        {
            get { return _vendorID; }
            set { _vendorID = value; }
        }

        public static void Clear()
        {
            BillingDate = null;
            VendorID = null;
        }
    }
}
