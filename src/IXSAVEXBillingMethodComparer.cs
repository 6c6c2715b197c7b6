using System.Collections;

namespace ConverterSlow
{
    /// <summary>
    /// Orders billing types by description. If either side is not a IxsavexPlanBillingType it
    /// returns -1 whatever the order of the arguments.
    /// </summary>
    public class IXSAVEXBillingMethodComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            var xTemp = x as IxsavexPlanBillingType;
            var yTemp = y as IxsavexPlanBillingType;

            if (xTemp == null || yTemp == null)
            {
                return -1;
            }
            // string.Compare uses the current culture and sorts null before any text.
            return string.Compare(xTemp.IxsavexPlanBillingTypeDescription, yTemp.IxsavexPlanBillingTypeDescription);
        }
    }
}
