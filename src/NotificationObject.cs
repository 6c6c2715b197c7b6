/*
 * Serves as the base for the model classes. A setter passes a lambda such as () => Employer, and
 * the property name is read from that lambda. PropertyChanged is then raised with that name when
 * any handler is attached.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace ConverterSlow
{
    public class NotificationObject : INotifyPropertyChanged
    {
        public void FirePropertyChanged<T>(Expression<System.Func<T>> action)
        {
            FirePropertyChanged(GetPropertyName(action));
        }

        private static string GetPropertyName<T>(Expression<System.Func<T>> action)
        {
            // The cast throws InvalidCastException when the lambda body is not a plain member
            // access, for example () => a + b.
            var expression = (MemberExpression)action.Body;
            return expression.Member.Name;
        }

        private void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        //Pass in string to make this more reusable for handling custom controls
        public void FireAllPropertyChanged(string propertyName)
        {
            // The name is passed on as given and never checked, so listeners receive any string,
            // even one that names no property.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
