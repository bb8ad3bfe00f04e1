using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.UI.Common.EditRecords
{
    /// <summary>
    /// Base of the edit models bound to editors and grids: reports its property changes and lets
    /// each property describe its error.
    /// </summary>
    public abstract class EditRecord : INotifyPropertyChanged, IDXDataErrorInfo
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True once a property changed since the record was loaded or last saved.
        /// </summary>
        public bool IsChanged { get; private set; }

        /// <summary>
        /// Makes the current values the unchanged state.
        /// </summary>
        public void CancelChanging()
        {
            IsChanged = false;
        }

        /// <summary>
        /// Marks the record changed and tells the bound editors that the property has a new value.
        /// </summary>
        protected void Changed(string propertyName)
        {
            IsChanged = true;
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the error of a property into info; no error by default.
        /// </summary>
        public virtual void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }

        /// <summary>
        /// Sets the error of the record as a whole into info; no error by default.
        /// </summary>
        public virtual void GetError(ErrorInfo info)
        {
        }

        /// <summary>
        /// The errors of the public properties that have one, by property; empty when all are valid.
        /// </summary>
        public System.Collections.Generic.IDictionary<System.Reflection.PropertyInfo, ErrorInfo> GetAllPropertyErrors()
        {
            var errors = new System.Collections.Generic.Dictionary<System.Reflection.PropertyInfo, ErrorInfo>();
            foreach (var property in GetType().GetProperties())
            {
                var info = new ErrorInfo { ErrorType = ErrorType.None };
                GetPropertyError(property.Name, info);
                if (info.HasError())
                    errors[property] = info;
            }
            return errors;
        }
    }
}
