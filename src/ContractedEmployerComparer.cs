/*
 * Orders employers by name with string.Compare; when either argument is not a ContractedEmployer,
 * it returns -1 whichever side that is.
 */
using System.Collections;

namespace ConverterSlow
{
    public class ContractedEmployerComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            var xTemp = x as ContractedEmployer;
            var yTemp = y as ContractedEmployer;

            if (xTemp == null || yTemp == null)
            {
                return -1;
            }
            return string.Compare(xTemp.Employer, yTemp.Employer);
        }
    }    
}
