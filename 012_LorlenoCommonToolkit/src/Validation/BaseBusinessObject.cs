using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;




namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    /// Base class for business objects, allowing them to be 'self validated'.
    /// </summary>
    public abstract class BaseBusinessObject : IDataErrorInfo, IDXDataErrorInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// Every read runs a full validation. It is hidden from grids and property editors so they
        /// don't show it as a column.
        /// </summary>
        [Browsable(false)]
        public bool IsValid
        {
            get { return !this.Validate().Any(); }
        }

        /// <summary>
        /// <see cref="IDataErrorInfo" />
        /// </summary>
        public string this[string columnName]
        {
            // The column name is used as a ruleset name, not as a member name. A column shows an
            // error only if some rules are tagged with a ruleset equal to that name. Only the
            // first message is returned.
            get
            {
                var results = this.Validate(columnName);
                if (!results.IsValid)
                {
                    return results.First().Message;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// <see cref="IDataErrorInfo" />
        /// </summary>
        [Browsable(false)]
        public string Error
        {
            // An example result is "There are 3 error(s)". When valid it returns an empty string,
            // which IDataErrorInfo treats as no error.
            get
            {
                var validationResults = this.Validate();
                if (!validationResults.IsValid)
                {
                    return string.Format("There are {0} error(s)", validationResults.Count());
                }
                return string.Empty;
            }
        }
        

        /// <summary>
        /// DevExpress editors read an empty text as no error. Any text found is always reported as
        /// Critical.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            string errorText = this[propertyName];
            info.ErrorText = errorText;
            info.ErrorType = ErrorType.Critical;
        }

        /// <summary>
        /// This is virtual so a derived object can report a different overall error.
        /// </summary>
        public virtual void GetError(ErrorInfo info)
        {
            info.ErrorText = Error;
        }

        /// <summary>
        /// <see cref="INotifyPropertyChanged" />
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires the 'PropertyChanged' event for the given property name.
        /// The event is only fired if there are subscribers, otherwise the method simply returns.
        /// </summary>
        /// <param name="propertyName">The propertyName to raise the event for.</param>
        protected bool FirePropertyChanged(string propertyName)
        {
            // Returns whether any subscriber was notified.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the value of a property to a given value.
        /// </summary>
        /// <typeparam name="T">The type of the field value</typeparam>
        /// <param name="source">The element to update</param>
        /// <param name="value">The value to set</param>
        /// <param name="tag">The tag to fire the 'PropertyChangedEvent' with</param>
        /// <returns>True if the element was changed to the value, false if it was already equal</returns>
        protected bool SetValue<T>(ref T source, T value, string tag)
        {
            // object.Equals also handles null on either side. The event fires only on a real
            // change, so bound editors don't loop on unchanged writes.
            if (Equals(source, value))
            {
                return false;
            }
            source = value;
            FirePropertyChanged(tag);
            return true;
        }
    }
}
